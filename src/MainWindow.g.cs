using System;
using System.Linq;


public partial class AntivirusScanWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
    
    private void Close_Button_Click(object sender, System.Windows.RoutedEventArgs e) {
        try {
            if ((this.FolderTree.Items.Count > 0)) {
                if (!System.IO.Directory.Exists((AppDomain.CurrentDomain.BaseDirectory + "Logs"))) {
                    System.IO.Directory.CreateDirectory((AppDomain.CurrentDomain.BaseDirectory + "Logs"));
                }
                string OSVersion = "";
                try {
                    OSVersion = System.Environment.OSVersion.Version.ToString();
                }
                catch (Exception) {
                }
                string OSDescription = "";
                try {
                    System.Management.ManagementObjectCollection.ManagementObjectEnumerator enumerator = new System.Management.ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_OperatingSystem").Get().GetEnumerator();
                    try {
                        while (enumerator.MoveNext()) {
                            System.Management.ManagementBaseObject os = enumerator.Current;
                            if ((os["Caption"] != null)) {
                                OSDescription = os["Caption"].ToString();
                            }
                        }
                    }
                    finally {
                        if ((enumerator != null)) {
                            enumerator.Dispose();
                        }
                    }
                }
                catch (Exception) {
                }
                string Logged = "";
                try {
                    Logged = DateTime.Now.ToString();
                }
                catch (Exception) {
                }
                using (System.IO.StreamWriter Logs = new System.IO.StreamWriter((AppDomain.CurrentDomain.BaseDirectory + "Logs.txt"), false)) {
                    if ((OSVersion != "")) {
                        if ((this.FlagComboBox.SelectedIndex == 0)) {
                            Logs.WriteLine(("Version - " + OSVersion));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 1)) {
                            Logs.WriteLine(("Version - " + OSVersion));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 2)) {
                            Logs.WriteLine(("Version - " + OSVersion));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 3)) {
                            Logs.WriteLine(("Version - " + OSVersion));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 4)) {
                            Logs.WriteLine(("Version - " + OSVersion));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 5)) {
                            Logs.WriteLine(("Version - " + OSVersion));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 6)) {
                            Logs.WriteLine(("Version - " + OSVersion));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 7)) {
                            Logs.WriteLine(("Version - " + OSVersion));
                        }
                    }
                    else {
                        if ((this.FlagComboBox.SelectedIndex == 0)) {
                            Logs.WriteLine("Version - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 1)) {
                            Logs.WriteLine("Version - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 2)) {
                            Logs.WriteLine("Version - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 3)) {
                            Logs.WriteLine("Version - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 4)) {
                            Logs.WriteLine("Version - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 5)) {
                            Logs.WriteLine("Version - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 6)) {
                            Logs.WriteLine("Version - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 7)) {
                            Logs.WriteLine("Version - Unknown");
                        }
                    }
                    if ((Logged != "")) {
                        if ((this.FlagComboBox.SelectedIndex == 0)) {
                            Logs.WriteLine(("Logged - " + Logged));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 1)) {
                            Logs.WriteLine(("Logged - " + Logged));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 2)) {
                            Logs.WriteLine(("Logged - " + Logged));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 3)) {
                            Logs.WriteLine(("Logged - " + Logged));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 4)) {
                            Logs.WriteLine(("Logged - " + Logged));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 5)) {
                            Logs.WriteLine(("Logged - " + Logged));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 6)) {
                            Logs.WriteLine(("Logged - " + Logged));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 7)) {
                            Logs.WriteLine(("Logged - " + Logged));
                        }
                    }
                    else {
                        if ((this.FlagComboBox.SelectedIndex == 0)) {
                            Logs.WriteLine("Logged - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 1)) {
                            Logs.WriteLine("Logged - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 2)) {
                            Logs.WriteLine("Logged - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 3)) {
                            Logs.WriteLine("Logged - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 4)) {
                            Logs.WriteLine("Logged - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 5)) {
                            Logs.WriteLine("Logged - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 6)) {
                            Logs.WriteLine("Logged - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 7)) {
                            Logs.WriteLine("Logged - Unknown");
                        }
                    }
                    if ((OSDescription != "")) {
                        if ((this.FlagComboBox.SelectedIndex == 0)) {
                            Logs.WriteLine(("Edition - " + OSDescription));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 1)) {
                            Logs.WriteLine(("Edition - " + OSDescription));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 2)) {
                            Logs.WriteLine(("Edition - " + OSDescription));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 3)) {
                            Logs.WriteLine(("Edition - " + OSDescription));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 4)) {
                            Logs.WriteLine(("Edition - " + OSDescription));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 5)) {
                            Logs.WriteLine(("Edition - " + OSDescription));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 6)) {
                            Logs.WriteLine(("Edition - " + OSDescription));
                        }
                        if ((this.FlagComboBox.SelectedIndex == 7)) {
                            Logs.WriteLine(("Edition - " + OSDescription));
                        }
                    }
                    else {
                        if ((this.FlagComboBox.SelectedIndex == 0)) {
                            Logs.WriteLine("Edition - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 1)) {
                            Logs.WriteLine("Edition - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 2)) {
                            Logs.WriteLine("Edition - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 3)) {
                            Logs.WriteLine("Edition - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 4)) {
                            Logs.WriteLine("Edition - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 5)) {
                            Logs.WriteLine("Edition - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 6)) {
                            Logs.WriteLine("Edition - Unknown");
                        }
                        if ((this.FlagComboBox.SelectedIndex == 7)) {
                            Logs.WriteLine("Edition - Unknown");
                        }
                    }
                    Logs.WriteLine(("Selected - " + Current_Button.Content?.ToString()));
                    Logs.WriteLine();
                    if ((this.FlagComboBox.SelectedIndex == 0)) {
                        Logs.WriteLine("Uninstalled!");
                    }
                    if ((this.FlagComboBox.SelectedIndex == 1)) {
                        Logs.WriteLine("Successfully removed malware products!");
                    }
                    if ((this.FlagComboBox.SelectedIndex == 2)) {
                        Logs.WriteLine("Successfully removed spyware apps!");
                    }
                    if ((this.FlagComboBox.SelectedIndex == 3)) {
                        Logs.WriteLine("Successfully removed software!");
                    }
                    if ((this.FlagComboBox.SelectedIndex == 4)) {
                        Logs.WriteLine("BHO Removed!");
                    }
                    if ((this.FlagComboBox.SelectedIndex == 5)) {
                        Logs.WriteLine("Malicious Tasks Removed!");
                    }
                    if ((this.FlagComboBox.SelectedIndex == 6)) {
                        Logs.WriteLine("Removed PUP Leftovers!");
                    }
                    if ((this.FlagComboBox.SelectedIndex == 7)) {
                        Logs.WriteLine("Removed Programs!");
                    }
                    Logs.WriteLine();
                    string last = Names.Last();
                    foreach (string item in Names) {
                        if (!item.Equals(last)) {
                            Logs.Write((item.ToUpperInvariant() + "  |  "));
                        }
                        else {
                            Logs.Write(item.ToUpperInvariant());
                        }
                    }
                    Logs.WriteLine(System.Environment.NewLine);
                    if ((this.FlagComboBox.SelectedIndex == 0)) {
                        Logs.WriteLine("[Products Removed]");
                    }
                    if ((this.FlagComboBox.SelectedIndex == 1)) {
                        Logs.WriteLine("Threats Removed!");
                    }
                    if ((this.FlagComboBox.SelectedIndex == 2)) {
                        Logs.WriteLine("Apps Removed!");
                    }
                    if ((this.FlagComboBox.SelectedIndex == 3)) {
                        Logs.WriteLine("Software Removed!");
                    }
                    if ((this.FlagComboBox.SelectedIndex == 4)) {
                        Logs.WriteLine("BHOs Removed!");
                    }
                    if ((this.FlagComboBox.SelectedIndex == 5)) {
                        Logs.WriteLine("Tasks Removed!");
                    }
                    if ((this.FlagComboBox.SelectedIndex == 6)) {
                        Logs.WriteLine("PUP Leftovers Removed!");
                    }
                    if ((this.FlagComboBox.SelectedIndex == 7)) {
                        Logs.WriteLine("Programs Removed!");
                    }
                    foreach (System.Windows.Controls.TreeViewItem item in this.FolderTree.Items) {
                        WriteTreeItems(Logs, item);
                    }
                    Logs.Close();
                }
                if (System.IO.File.Exists((AppDomain.CurrentDomain.BaseDirectory + "Logs.txt"))) {
                    System.Diagnostics.Process.Start("Notepad.exe", (AppDomain.CurrentDomain.BaseDirectory + "Logs.txt"));
                }
            }
        }
        catch (Exception ex) {
            System.Windows.MessageBox.Show(ex.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
        }
        this.Close();
    }
}
