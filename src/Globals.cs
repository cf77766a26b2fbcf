using System;
using System.IO;
using System.Reflection;

namespace EdiAgentRESTConnector
{
    public static class Globals
    { 
        public static String rn = "\r\n";
        public static string AppDir = System.IO.Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
    }
}
