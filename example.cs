/*
 * Reads parameters from the file named by the first argument, prints each pair, then starts the
 * simulation.
 */
#:project src/C_
using LepiX.PropertyGrid.Model;

ParameterModel model = new ParameterModel();
model.ReadParameters(args[0]);
foreach (var parameter in model.Parameters)
{
    Console.WriteLine($"{parameter.Key} = {parameter.Value}");
}
model.StartSimulation();
