using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LepiX.InputParameters
{
    public class Parameters : Dictionary<string, string>
    {
        /// <summary>
        /// Reads parameters from an XML-file: each element without child elements is one parameter
        /// </summary>
        /// <param name="inputFileName">the path to the input file</param>
        public void ReadParametersFromXML(string inputFileName)
        {
            foreach (XElement element in XDocument.Load(inputFileName).Descendants().Where(e => !e.HasElements))
            {
                // Keys use only the local name, so a later leaf with the same name, in any section
                // or namespace, overwrites the earlier value.
                this[element.Name.LocalName] = element.Value;
            }
        }
    }
}
