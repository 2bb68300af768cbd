/*
 * Checks that ParameterModel reads an XML file into name-value parameters and records the file's
 * path, and that starting a simulation in a directory holding a stub LepiX.exe leaves a LepiX.log
 * in the current directory.
 */
#:package xunit.v3@3.2.2
#:project ../src/C_
using LepiX.PropertyGrid.Model;
using Xunit;

public class ParameterModelTests
{
    [Fact]
    public void ReadParametersReadsEachValueByName()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "<input><section><a>1</a><b>two</b></section></input>");
        ParameterModel model = new ParameterModel();
        model.ReadParameters(path);
        Assert.Equal(path, model.XmlFileName);
        Assert.Equal("1", model.Parameters["a"]);
        Assert.Equal("two", model.Parameters["b"]);
        // Only elements without child elements become parameters, so the wrapping section element
        // is not one.
        Assert.False(model.Parameters.ContainsKey("section"));
    }

    [Fact]
    public void StartSimulationRunsLepiXInCurrentDirectory()
    {
        string directory = Directory.CreateTempSubdirectory().FullName;
        // The stub is copied into a fresh temporary directory, and that directory is made current,
        // so the LepiX.log check finds only a file made by this run.
        File.Copy(Path.Combine((string)AppContext.GetData("EntryPointFileDirectoryPath")!, "../stubs/LepiX.exe"), Path.Combine(directory, "LepiX.exe"));
        Environment.CurrentDirectory = directory;
        new ParameterModel().StartSimulation();
        Assert.True(File.Exists("LepiX.log"));
    }
}
