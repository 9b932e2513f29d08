using System.Windows;
using System.Windows.Controls;

namespace OneClickLaunch
{
    /// <summary>
    /// Logique d'interaction pour wAbout.xaml
    /// </summary>
    public partial class wAbout : Window
    {
        public wAbout()
        {
            InitializeComponent();

            L_Nom.Content = SP_Tools.AssemblyInfo.Product;
            // These append to the caption text set in the XAML, so "Auteur :" becomes "Auteur : "
            // followed by the company.
            L_Auteur.Content += " " + SP_Tools.AssemblyInfo.Company;
            L_Version.Content += " " + SP_Tools.AssemblyInfo.FileVersion;
            L_Copyright.Content = SP_Tools.AssemblyInfo.Copyright;
        }
    }
}
