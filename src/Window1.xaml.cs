/*
 * Keeps a list of program paths in a list control, loaded when the window is built from a text
 * file in the user's roaming application-data folder, one path per line. The user adds .exe or
 * .lnk files through a file dialog, removes the selected entry, starts every entry in list order,
 * or overwrites the file with the current list. Changes reach the file only when save is clicked.
 * Errors while reading, launching or saving are shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace OneClickLaunch
{
    /// <summary>
    /// Logique d'interaction pour Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        private string appFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\OneClickLaunch";
        private string fileData = "list.txt";

        public Window1()
        {
            InitializeComponent();

            // Folder and empty file are created first so the reader below always has a file on
            // first run; an empty file gives an empty list.
            if (!System.IO.Directory.Exists(appFolder))
            {
                System.IO.Directory.CreateDirectory(appFolder);
            }
            if (!System.IO.File.Exists(appFolder + "\\" + fileData))
            {
                System.IO.File.Create(appFolder + "\\" + fileData).Close();
            }

            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(appFolder + "\\" + fileData);
                while (!sr.EndOfStream)
                {
                    // Each line read, blank or not, becomes one list entry as a plain string.
                    lv_application.Items.Add(sr.ReadLine());
                }
                sr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n" + ex.Source + " :: " + ex.InnerException + "\n" + ex.StackTrace);
            }
        }

        private void bt_ajout_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog fDlg = new Microsoft.Win32.OpenFileDialog();
            fDlg.Multiselect = false;
            fDlg.Filter = "Fichiers Executables|*.exe;*.lnk";
            fDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            // The dialog's result is not checked; on cancel FileName stays empty, so the length
            // test below is what skips adding. The same path can be added twice and will then
            // start twice.
            fDlg.ShowDialog();
            if (fDlg.FileName.Length > 0)
            {
                lv_application.Items.Add(fDlg.FileName);
            }        
        }

        private void bt_launch_Click(object sender, RoutedEventArgs e)
        {
            //Lancement de toutes les applications
            try
            {
                foreach (string item in lv_application.Items)
                {
                    // Entries start in list order; a path that no longer exists or a blank entry
                    // throws here, stops the remaining launches and is reported below.
                    System.Diagnostics.Process.Start(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n" + ex.Source + "\n" + ex.StackTrace);
            }
        }

        private void bt_save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Passing false overwrites the file, so entries removed from the list disappear
                // from it as well.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(appFolder + "\\" + fileData, false);
                foreach (string item in lv_application.Items)
                {
                    sw.WriteLine(item);
                }
                sw.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n" + ex.Source + "\n" + ex.StackTrace);
            }
        }

        private void bt_suppr_Click(object sender, RoutedEventArgs e)
        {
            // With nothing selected the click does nothing; Remove deletes the first entry equal
            // to the selected string.
            if(lv_application.SelectedItem != null)
                lv_application.Items.Remove(lv_application.SelectedItem);
        }

        private void bt_about_Click(object sender, RoutedEventArgs e)
        {
            wAbout wAbout = new wAbout();
            // Setting Owner ties the about window to this one; ShowDialog blocks until it closes.
            wAbout.Owner = this;
            wAbout.ShowDialog();
        }
    }
}
