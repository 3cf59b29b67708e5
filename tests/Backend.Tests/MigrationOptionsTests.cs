/*
 * Runs the migration helper against real folders, then reads back the files it left. It does this
 * either in-process, opening a dialog and playing the user from its Shown event, or as a separate
 * Mono process for silent deploys. Install builds the argument the installer passes, asks
 * ParameterParser for the database folder that argument leads to and creates both folders. Its
 * Dispose removes the target, the whole version folder and that folder's local application data
 * counterpart. Each test uses its own version number, so no two share a database folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using MigrationOptions;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// One install as the installer starts it: a target folder and the database folder that the
    /// argument leads to (under the common application data folder, which Mono fixes at
    /// /usr/share), removed again with its local copy when the test ends.
    /// </summary>
    sealed class Install : IDisposable
    {
        static readonly string Common = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        static readonly string Local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

        /// <summary>
        /// A fresh GUID folder for each install, written as 32 hex digits with no hyphens. The
        /// trailing slash matters because the argument appends its fields directly, and the parser
        /// keeps the target with its slash.
        /// </summary>
        public readonly string Target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + "/";
        public readonly string Argument;
        public readonly string Database;
        /// <summary>
        /// The helper also writes a copy of the database folder under local application data;
        /// swapping the common prefix for the local one finds it.
        /// </summary>
        public string LocalCopy { get { return Database.Replace(Common, Local); } }
        readonly string m_strVersionFolder;

        public Install(InstallType type, int version, string silentField = "")
        {
            // The argument is the target followed by "<>x<>", the version, "<>", the type's
            // integer and any extra field such as "<>silent". ParsesTheInstallerArgument shows
            // 12.1.3 read as major 12 and minor 1.
            Argument = Target + "<>x<>" + version + "<>" + (int)type + silentField;
            Database = ParameterParser.GetInstallationParameter(new[] { Argument }).m_strDatabaseFolder;
            // Cuts the database path right after its backslash-led version segment. For version 74
            // it finds "\74", adds one for the backslash and two for the digits, and keeps
            // everything up to there. Dispose then removes the whole version folder, not just the
            // database below it.
            m_strVersionFolder = Database.Substring(0, Database.IndexOf("\\" + version) + 1 + version.ToString().Length);
            // Clears anything left by an earlier run that stopped before its own Dispose, so the
            // folders start empty.
            Dispose();
            Directory.CreateDirectory(Target);
            Directory.CreateDirectory(Database);
        }

        /// <summary>
        /// Parses again on each call, so files written since construction, such as a saved answers
        /// file, change the result; the saved-selection test relies on this.
        /// </summary>
        public InstallConfigureation Parse()
        {
            return ParameterParser.GetInstallationParameter(new[] { Argument });
        }

        public void Backup(string group, string name, string content)
        {
            // Backups live under Database\Backup\<group>, where the migration reads the standard
            // files from.
            Directory.CreateDirectory(Database + "\\Backup\\" + group);
            File.WriteAllText(Database + "\\Backup\\" + group + "\\" + name, content);
        }

        /// <summary>Starts MigrationOptions.exe under Mono as the installer does and waits for it.</summary>
        public void RunHelper()
        {
            // Runs the helper assembly under mono with the argument quoted as a single value;
            // UseShellExecute false starts the program directly.
            ProcessStartInfo startInfo = new ProcessStartInfo("mono", "\"" + typeof(ParameterParser).Assembly.Location + "\" \"" + Argument + "\"");
            startInfo.UseShellExecute = false;
            using (Process process = Process.Start(startInfo))
            {
                // Waits at most 60 seconds. A window that never closes itself is killed so the run
                // can go on, and the test then fails on the assertion below.
                bool bExited = process.WaitForExit(60000);
                if (!bExited)
                    process.Kill();
                Assert.True(bExited, "the helper did not close by itself");
                Assert.Equal(0, process.ExitCode);
            }
        }

        public void Dispose()
        {
            foreach (string folder in new[] { Target, m_strVersionFolder, m_strVersionFolder.Replace(Common, Local) })
            {
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }
    }

    public class MigrationWindowTests
    {
        static T Find<T>(Form form, string name) where T : Control
        {
            // Searches all nested controls by name and takes the first match; a missing name
            // throws IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Runs the window's message loop as Program does; onShown plays the user.</summary>
        static void Run(Form form, Action<Form> onShown)
        {
            form.Shown += (sender, e) => onShown(form);
            // Application.Run returns only once the form closes, so the onShown action must end by
            // closing it; these tests rely on the Apply click for that.
            Application.Run(form);
        }

        [Fact]
        public void ParsesTheInstallerArgument()
        {
            InstallConfigureation config = ParameterParser.GetInstallationParameter(new[] { "/opt/app/<>x<>12.1.3<>8" });

            Assert.Equal("/opt/app/", config.m_strTargetFoler);
            Assert.Equal(12, config.m_iMajorVersion);
            Assert.Equal(1, config.m_iMinorVersion);
            Assert.Equal(InstallType.Generic_USA, config.m_eType);
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Woodworks\\GALNOZO\\USA\\12", config.m_strDatabaseFolder);
            Assert.False(config.m_bSilentDeploy);
        }

        [Fact]
        public void OkMigratesBackupsIntoBothFoldersAndRewritesTheNordicIniFiles()
        {
            using (Install install = new Install(InstallType.Nordic_Csa_Standard, 71))
            {
                install.Backup("Lumber Files", "lumber.db", "standard lumber");
                // An older file already in the database folder is replaced by the backup's
                // content.
                File.WriteAllText(install.Database + "\\lumber.db", "old lumber");
                install.Backup("Settings Files", "WOODWORK.INI", "NordicSettings=Residential\nUnit System=Imperial\nLineLoadsDesignSpanOnly=1");
                install.Backup("Settings Files", "CONNECT.INI", "Units=0\nNordicSettings=Residential");

                Run(new FormInstallTypeSimplified(install.Parse()), form =>
                {
                    // Picking Non-Residential and Metric rewrites only the matching lines, in the
                    // same order. In WOODWORK.INI it changes NordicSettings and Unit System and
                    // sets LineLoadsDesignSpanOnly from 1 to 0; in CONNECT.INI it sets Units from
                    // 0 to 1.
                    Find<RadioButton>(form, "radioButtonNonResidentaial").Checked = true;
                    Find<RadioButton>(form, "radioButtonMetric").Checked = true;
                    Find<Button>(form, "buttonApply").PerformClick();
                });

                // The database folder and its local copy must both end up with the same content.
                foreach (string folder in new[] { install.Database, install.LocalCopy })
                {
                    Assert.Equal("standard lumber", File.ReadAllText(folder + "\\lumber.db"));
                    Assert.Equal("NordicSettings=Non-Residential\nUnit System=Metric\nLineLoadsDesignSpanOnly=0", File.ReadAllText(folder + "\\WOODWORK.INI"));
                    Assert.Equal("Units=1\nNordicSettings=Non-Residential", File.ReadAllText(folder + "\\CONNECT.INI"));
                }
            }
        }

        [Fact]
        public void SavedSelectionAnswersTheNextStart()
        {
            using (Install install = new Install(InstallType.Nordic_Csa_Standard, 72))
            {
                install.Backup("Settings Files", "WOODWORK.INI", "NordicSettings=Residential\nUnit System=Imperial");
                Run(new FormInstallTypeSimplified(install.Parse()), form =>
                {
                    Find<RadioButton>(form, "radioButtonFullInstallation").Checked = true;
                    Find<RadioButton>(form, "radioButtonNonResidentaial").Checked = true;
                    Find<RadioButton>(form, "radioButtonMetric").Checked = true;
                    Find<CheckBox>(form, "checkBoxSaveConfigurationToFile").Checked = true;
                    Find<Button>(form, "buttonApply").PerformClick();
                });
                // Saving the choices writes name=Yes/No lines into the database folder, where the
                // next parse looks for them.
                string answers = File.ReadAllText(install.Database + "\\WoodworksInstallationConfiguration.txt");
                Assert.Contains("KeepSizerSettings=No", answers);
                Assert.Contains("KeepNordicResidentialSetting=No", answers);

                // The next start takes the saved answers: a full install that overwrites the
                // edited file, then the saved residential and unit choices.
                File.WriteAllText(install.Database + "\\WOODWORK.INI", "edited");
                FormInstallTypeSimplified next = new FormInstallTypeSimplified(install.Parse());
                // The saved answers make the next parse a silent deploy. The form then finishes
                // and closes without any user action, so no onShown is needed here.
                Assert.True(next.m_oCongfiguration.m_bSilentDeploy);
                Application.Run(next);

                Assert.Equal("NordicSettings=Non-Residential\nUnit System=Metric", File.ReadAllText(install.Database + "\\WOODWORK.INI"));
            }
        }

        [Fact]
        public void SilentFieldRunsAFullInstallWithNoInput()
        {
            using (Install install = new Install(InstallType.Nordic_Csa_Standard, 73, "<>silent"))
            {
                install.Backup("Settings Files", "WOODWORK.INI", "NordicSettings=Non-Residential\nUnit System=Metric");
                File.WriteAllText(install.Database + "\\WOODWORK.INI", "NordicSettings=Non-Residential\nUnit System=Metric\nCustom=1");

                install.RunHelper();

                // The silent full install writes Residential and Imperial. This matches neither
                // the backup's Non-Residential and Metric nor the user's file, whose extra Custom
                // line is dropped as well.
                Assert.Equal("NordicSettings=Residential\nUnit System=Imperial", File.ReadAllText(install.Database + "\\WOODWORK.INI"));
            }
        }

        [Fact]
        public void DesignOfficeWindowMigratesAndOldShortcutsAreRemoved()
        {
            // The common Start menu folder is empty under Mono, so the shortcuts that Program
            // names lie under \Programs.
            string shortcuts = "/Programs/WoodWorks 2023 (USA)";
            Directory.CreateDirectory(shortcuts);
            File.WriteAllText(shortcuts + "/Sizer.lnk", "");
            File.WriteAllText(shortcuts + "/Shearwalls.lnk", "");
            try
            {
                using (Install install = new Install(InstallType.Generic_USA, 74, "<>silent"))
                {
                    install.Backup("WoodWorks Files", "sizer.wwk", "defaults");

                    install.RunHelper();

                    Assert.Equal("defaults", File.ReadAllText(install.Database + "\\sizer.wwk"));
                    // The helper deletes the listed shortcut files from that folder.
                    Assert.Empty(Directory.GetFiles(shortcuts));
                }
            }
            finally
            {
                // Removed in finally, so a failed assertion does not leave the shortcut folder
                // behind for later runs.
                Directory.Delete("/Programs", true);
            }
        }

        [Fact]
        public void SizerWindowMigratesAndRemovesObsoleteFiles()
        {
            using (Install install = new Install(InstallType.Sizer_USA_Standard, 75, "<>silent"))
            {
                install.Backup("Database Files", "lumber.db", "standard lumber");
                File.WriteAllText(install.Database + "\\ulumbup_sp.cwb", "obsolete");
                File.WriteAllText(install.Database + "\\ulumwall_sp.cww", "obsolete");

                install.RunHelper();

                Assert.Equal("standard lumber", File.ReadAllText(install.Database + "\\lumber.db"));
                // The Sizer dialog deletes these obsolete database files when it closes, after the
                // backup has been migrated.
                Assert.False(File.Exists(install.Database + "\\ulumbup_sp.cwb"));
                Assert.False(File.Exists(install.Database + "\\ulumwall_sp.cww"));
            }
        }
    }
}
