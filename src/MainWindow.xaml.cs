using System;
using System.Linq;


public partial class AntivirusScanWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
    
    private System.Collections.Generic.List<string> Names = new System.Collections.Generic.List<string>();
    
    private System.Windows.Controls.Button Current_Button;
    
    public AntivirusScanWindow() {
        this.InitializeComponent();
    }
    
    private bool DirectoryExists(string path) {
        return System.IO.Directory.Exists(path);
    }
    
    private System.IO.DirectoryInfo CreateDirectory(string path) {
        return System.IO.Directory.CreateDirectory(path);
    }
    
    private string ConcatStrings(string first, string second) {
        return string.Concat(first, second);
    }
    
    private System.AppDomain GetCurrentDomain() {
        return System.AppDomain.CurrentDomain;
    }
    
    private string GetBaseDirectory(System.AppDomain domain) {
        return domain.BaseDirectory;
    }
    
    private string GetOSVersion() {
        return System.Environment.OSVersion.Version.ToString();
    }
    
    private System.Management.ManagementObjectSearcher CreateManagementSearcherWithScope(string scope, string query) {
        return new System.Management.ManagementObjectSearcher(scope, query);
    }
    
    private System.Management.ManagementObjectCollection GetManagementObjects(System.Management.ManagementObjectSearcher searcher) {
        return searcher.Get();
    }
    
    private System.Management.ManagementObjectCollection.ManagementObjectEnumerator GetObjectEnumerator(System.Management.ManagementObjectCollection collection) {
        return collection.GetEnumerator();
    }
    
    private bool MoveNextObject(System.Management.ManagementObjectCollection.ManagementObjectEnumerator enumerator) {
        return enumerator.MoveNext();
    }
    
    private System.Management.ManagementBaseObject GetCurrentObject(System.Management.ManagementObjectCollection.ManagementObjectEnumerator enumerator) {
        return enumerator.Current;
    }
    
    private object GetObjectProperty(System.Management.ManagementObject obj, string name) {
        return obj[name];
    }
    
    private string ObjectToString(object value) {
        return value.ToString();
    }
    
    private void DisposeObject(System.IDisposable value) {
        value.Dispose();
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
