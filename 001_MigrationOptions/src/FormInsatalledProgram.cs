/*
 * A Windows Forms window lists installed products whose name contains "Design Office", each as a
 * name line followed by an install-location line. On Load it queries the Win32_Product WMI class.
 * When a product reports no InstallLocation, it falls back to scanning the machine-wide uninstall
 * registry keys for a matching display name. An msi.dll enumeration builds the same two-line
 * entries. The form also carries a Start menu shortcut search that throws when its root folder is
 * missing; the Load handler catches that.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.ComponentModel;
using System.Collections;

namespace MigrationOptions
{
    public class FormInsatalledProgram : Form
    {
        /// <summary>
        /// Designer component container; disposed in Dispose when present.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Docked to fill the form; holds alternating product-name and location lines.
        /// </summary>
        private ListBox listBox1;

        /// <summary>
        /// Reads one named property of an installed product into valueBuf; len passes the buffer
        /// size in characters by reference.
        /// </summary>
        [DllImport("msi.dll", CharSet = CharSet.Unicode)]
        static extern Int32 MsiGetProductInfo(string product, string property, [Out] StringBuilder valueBuf, ref Int32 len);
        /// <summary>
        /// Writes the product code at iProductIndex into lpProductBuf; returns 0 while an entry
        /// exists at that index.
        /// </summary>
        [DllImport("msi.dll", SetLastError = true)]
        static extern Int32 MsiEnumProducts(Int32 iProductIndex, StringBuilder lpProductBuf);
        public FormInsatalledProgram()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Starts the search at the all-users Start menu; a missing folder surfaces as
        /// ArgumentException from the search.
        /// </summary>
        string GetOnlineDesignCodePdfPath()
        {
            string strTarget = SearchForO86OnlineDocument(Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu));
            if (strTarget.Length > 0)
                return strTarget;
            return "";
        }
        /// <summary>
        /// Returns the shortcut's WorkingDirectory through the COM object created from this CLSID;
        /// a missing file gives an empty string.
        /// </summary>
        public static string GetLinkTagetPathName(string linkPathName)
        {
            if (File.Exists(linkPathName))
            {
                Type shellType = Type.GetTypeFromCLSID(new System.Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8"));
                dynamic shell = Activator.CreateInstance(shellType);
                IWshRuntimeLibrary.IWshShortcut link = shell.CreateShortcut(linkPathName);

                string pathOnly = link.TargetPath;
                return link.WorkingDirectory;
            }
            return "";
        }
        /// <summary>
        /// Follows the same depth-first search as the migration helper, except that a missing root
        /// throws ArgumentException instead of returning an empty string.
        /// </summary>
        public static string SearchForO86OnlineDocument(string root)
        {

            // Data structure to hold names of subfolders to be
            // examined for files.
            Stack<string> dirs = new Stack<string>(20);

            if (!System.IO.Directory.Exists(root))
            {
                throw new ArgumentException();
            }
            dirs.Push(root);

            while (dirs.Count > 0)
            {
                string currentDir = dirs.Pop();
                string[] subDirs;
                try
                {
                    subDirs = System.IO.Directory.GetDirectories(currentDir);
                }
                // An UnauthorizedAccessException exception will be thrown 
                // if we do not have discovery permission on a folder or file. 
                // It is also possible (but unlikely) that a DirectoryNotFound exception will be 
                // raised. This will happen if currentDir has been deleted by 
                // another application or thread after our call to Directory.Exists.
                catch (UnauthorizedAccessException e)
                {
                    Console.WriteLine(e.Message);
                    continue;
                }
                catch (System.IO.DirectoryNotFoundException e)
                {
                    Console.WriteLine(e.Message);
                    continue;
                }

                string[] files = null;
                try
                {
                    files = System.IO.Directory.GetFiles(currentDir);
                }

                catch (UnauthorizedAccessException e)
                {

                    Console.WriteLine(e.Message);
                    continue;
                }

                catch (System.IO.DirectoryNotFoundException e)
                {
                    Console.WriteLine(e.Message);
                    continue;
                }
                foreach (string file in files)
                {
                    try
                    {
                        FileInfo fi = new FileInfo(file);
                        if (fi.Name == "CSA O86-09 Online.lnk")
                        {
                            return Path.Combine(GetLinkTagetPathName(fi.FullName), "CSA O86 Online.pdf");
                        }
                        if (fi.Name == "CSA Online.lnk")
                        {
                            return Path.Combine(GetLinkTagetPathName(fi.FullName), "CSA O86 Online.pdf");
                        }
                    }
                    catch (FileNotFoundException e)
                    {
                        // If file was deleted by a separate application
                        //  or thread since the call to TraverseTree()
                        // then just continue.
                        Console.WriteLine(e.Message);
                    }

                }

                // Push the subdirectories onto the stack for traversal.
                foreach (string str in subDirs)
                    dirs.Push(str);
            }
            return "";

        }
        /// <summary>
        /// Enumerates products by index from 0 until MsiEnumProducts stops returning 0. The
        /// 39-character buffer holds a 38-character braced product code plus terminator. The return
        /// codes from MsiGetProductInfo are not checked.
        /// </summary>
        private void LoadSoftwareList()
        {
            StringBuilder outBuf = new StringBuilder(39);
            Int32 i = 0;
            while (MsiEnumProducts(i++, outBuf) == 0)
            {
                // The sizes are set again for each product because the calls take them by ref.
                var namebuf = 512;
                var name = new StringBuilder(namebuf);
                MsiGetProductInfo(outBuf.ToString(), "ProductName", name, ref namebuf);
                if (name.ToString().Contains("Design Office"))
                {
                    var len = 1024;
                    var valueBuf = new StringBuilder(len);
                    MsiGetProductInfo(outBuf.ToString(), "ARPINSTALLLOCATION", valueBuf, ref len);

                    listBox1.Items.Add(name.ToString());
                    listBox1.Items.Add(valueBuf.ToString());
                }
            }

        }

        /// <summary>
        /// The using declarations dispose the searcher and the result collection when the method
        /// ends.
        /// </summary>
        private void LoadSoftwareList2()
        {
            using var searcher2 = new ManagementObjectSearcher("Select * from Win32_Product");
            using ManagementObjectCollection products = searcher2.Get();
            foreach (ManagementObject p in products)
            {
                if (p["Name"].ToString().Contains("Design Office"))
                {
                    listBox1.Items.Add(p["Name"].ToString());
                    // A null InstallLocation falls back to the uninstall registry scan, which
                    // gives an empty string when nothing matches.
                    if (p["InstallLocation"] != null)
                    {
                        listBox1.Items.Add(p["InstallLocation"].ToString());
                    }
                    else
                    {
                        listBox1.Items.Add(GetInstallLocation(p["Name"].ToString()));
                    }

                }
            }
        }
        /// <summary>
        /// Scans only the subkeys directly under HKLM's Uninstall key for an exact, case-sensitive
        /// DisplayName match and returns that entry's InstallLocation. A subkey lacking either
        /// value throws on ToString, and the catch absorbs it so the scan moves on. No match gives
        /// an empty string.
        /// </summary>
        private string GetInstallLocation(string name)
        {
            string displayName;
            string keyName = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
            using (RegistryKey parentKey = Registry.LocalMachine.OpenSubKey(keyName))
            {
                foreach (string subKeyName in parentKey.GetSubKeyNames())
                {
                    using (RegistryKey subKey = parentKey.OpenSubKey(subKeyName))
                    {
                        try
                        {
                            displayName = subKey.GetValue("DisplayName").ToString();
                            if (displayName == name)
                            {
                                return subKey.GetValue("InstallLocation").ToString();
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            return "";
        }


        /// <summary>
        /// Fills the list first, then runs the Start menu search; only ArgumentException is caught,
        /// so other failures from the search propagate out of Load.
        /// </summary>
        private void FormInsatalledProgram_Load(object sender, EventArgs e)
        {
            LoadSoftwareList2();
            try
            {
                string strPath = GetOnlineDesignCodePdfPath();
            }
            // Thrown when the all-users Start menu folder does not exist.
            catch (ArgumentException) { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a list box docked to fill a 541 by 341 client area and attaches the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox1 = new ListBox();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Dock = DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(541, 341);
            this.listBox1.TabIndex = 0;
            // 
            // FormInsatalledProgram
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(541, 341);
            this.Controls.Add(this.listBox1);
            this.Name = "FormInsatalledProgram";
            this.Text = "FormInsatalledProgram";
            this.Load += new EventHandler(this.FormInsatalledProgram_Load);
            this.ResumeLayout(false);
        }
    }
}
