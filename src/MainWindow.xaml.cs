using System;
using System.Linq;


public partial class AntivirusScanWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
    
    private System.Collections.Generic.List<string> Names = new System.Collections.Generic.List<string>();
    
    private System.Windows.Controls.Button Current_Button;
    
    public AntivirusScanWindow() {
        this.InitializeComponent();
        foreach (string name in this.GetExistingFolders(System.Environment.SpecialFolder.ProgramFiles, System.Environment.SpecialFolder.ProgramFilesX86).SelectMany(System.IO.Directory.GetDirectories).Select(System.IO.Path.GetFileName).Distinct(System.StringComparer.OrdinalIgnoreCase)) {
            System.Windows.Controls.Button button = new System.Windows.Controls.Button();
            button.Content = name;
            button.Click += new System.Windows.RoutedEventHandler(this.Product_Button_Click);
            this.ProductPanel.Children.Add(button);
        }
    }
    
    private System.Collections.Generic.IEnumerable<string> GetExistingFolders(params System.Environment.SpecialFolder[] folders) {
        return folders.Select(System.Environment.GetFolderPath).Where(System.IO.Directory.Exists).Distinct(System.StringComparer.OrdinalIgnoreCase);
    }
    
    private void Product_Button_Click(object sender, System.Windows.RoutedEventArgs e) {
        try {
            this.Current_Button = ((System.Windows.Controls.Button)(sender));
            string name = this.Current_Button.Content.ToString();
            System.Windows.Controls.TreeViewItem product = new System.Windows.Controls.TreeViewItem();
            product.Header = name;
            foreach (string path in this.GetExistingFolders(System.Environment.SpecialFolder.ProgramFiles, System.Environment.SpecialFolder.ProgramFilesX86, System.Environment.SpecialFolder.CommonApplicationData, System.Environment.SpecialFolder.ApplicationData, System.Environment.SpecialFolder.LocalApplicationData).Select(root => System.IO.Path.Combine(root, name)).Where(System.IO.Directory.Exists)) {
                System.IO.Directory.Delete(path, true);
                System.Windows.Controls.TreeViewItem folder = new System.Windows.Controls.TreeViewItem();
                folder.Header = path;
                product.Items.Add(folder);
            }
            this.FolderTree.Items.Add(product);
            this.Names.Add(name);
            this.Current_Button.IsEnabled = false;
        }
        catch (Exception ex) {
            System.Windows.MessageBox.Show(ex.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
        }
    }
    
    private void WriteTreeItems(System.IO.StreamWriter writer, System.Windows.Controls.TreeViewItem item) {
        writer.WriteLine(item.Header);
        foreach (object child in item.Items) {
            if ((child is System.Windows.Controls.TreeViewItem)) {
                this.WriteTreeItems(writer, ((System.Windows.Controls.TreeViewItem)(child)));
            }
        }
    }
}
