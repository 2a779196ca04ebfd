// Stand-in for Windows' dxdiag.exe, which reports the graphics adapters. "dxdiag /x <file>"
// writes the XML report to the file: one DisplayDevice with its DedicatedMemory ("N MB") for each
// adapter of the setting INFIPOINTS4VR_VIDEO_ADAPTERS ("device id=dedicated MB;...").
using System;
using System.Xml;

namespace DxDiag
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2 || !string.Equals(args[0], "/x", StringComparison.OrdinalIgnoreCase))
            {
                Console.Error.WriteLine("usage: dxdiag /x <file>");
                return 1;
            }

            var document = new XmlDocument();
            XmlElement root = document.CreateElement("DxDiag");
            XmlElement devices = document.CreateElement("DisplayDevices");
            document.AppendChild(root);
            root.AppendChild(devices);

            string adapters = Environment.GetEnvironmentVariable("INFIPOINTS4VR_VIDEO_ADAPTERS") ?? "";
            foreach (string adapter in adapters.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = adapter.Split('=');
                XmlElement device = document.CreateElement("DisplayDevice");
                XmlElement memory = document.CreateElement("DedicatedMemory");
                memory.InnerText = (parts.Length > 1 ? parts[1].Trim() : "0") + " MB";
                device.AppendChild(memory);
                devices.AppendChild(device);
            }

            document.Save(args[1]);
            return 0;
        }
    }
}
