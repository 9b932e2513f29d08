using System.Reflection;

namespace SP_Tools
{
    /// <summary>
    /// Informations du programme, lues dans les attributs de son propre assembly
    /// </summary>
    public static class AssemblyInfo
    {
        private static readonly Assembly assembly = typeof(AssemblyInfo).Assembly;

        public static string Product
        {
            get { return assembly.GetCustomAttribute<AssemblyProductAttribute>().Product; }
        }

        public static string Company
        {
            get { return assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company; }
        }

        public static string FileVersion
        {
            get { return assembly.GetCustomAttribute<AssemblyFileVersionAttribute>().Version; }
        }

        public static string Copyright
        {
            get { return assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright; }
        }
    }
}
