/*
 * Runs an update check while the main window is being constructed. If the update host resolves, it
 * downloads the text at UpdateUrl and treats a response containing "ver 1.0" as current. Otherwise
 * it asks whether to update, and on Yes launches UpdateProcess.exe from the application folder and
 * closes.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Forms;

namespace UpdaterProject
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        System.Net.WebClient client = new WebClient();
        public MainWindow()
        {
            InitializeComponent();
            // When the host does not resolve, the check is skipped silently and the window simply
            // stays open.
            if (!Classes.CheckConnection.OK())
            {
                return;
            }

            // The download runs synchronously inside the constructor, and the version test is a
            // plain substring match, so any response containing "ver 1.0" counts as current.
            if (client.DownloadString(ConfigurationManager.AppSettings["UpdateUrl"]).Contains("ver 1.0"))
            {
                System.Windows.Forms.MessageBox.Show("У вас последняя версия программы", "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (System.Windows.MessageBox.Show("Ваша версия программы потеряла актуальность, вы желаете её обновить?", "Update", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    using (WebClient webClient = new WebClient())
                    {
                        // The path is built from the application's base directory, not the working
                        // directory, so the updater is found regardless of where the program was
                        // started.
                        Process.Start(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateProcess.exe"));
                        Close();

                    }
                }
                else
                {
                    return;
                }
                
            }
        }
    }
}
