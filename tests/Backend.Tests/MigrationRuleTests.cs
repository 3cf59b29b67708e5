/*
 * Checks FileUtility and InstallConfigureation rules on real folders under the temporary
 * directory, named after version numbers and joined with backslashes. Every test gets a fresh
 * root: xUnit builds a new instance per test and calls Dispose after it, and the constructor also
 * disposes first to clear leftovers. The configuration is Global_Csa_Standard at major version 5
 * with its database folder at root\5, so folders 4 and 3 play the previous versions the rules look
 * back to.
 */
using System.Collections.Generic;
using System.IO;
using MigrationOptions;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The file rules under the migration: folders are joined with backslashes as the helper
    /// does, and version 5 stands for the current major version.
    /// </summary>
    public class MigrationRuleTests : System.IDisposable
    {
        // No digits here: the rules rewrite the version digits wherever they stand in a path.
        readonly string m_strRoot = Path.GetTempPath() + "migration-rules";
        readonly InstallConfigureation m_oConfiguration = new InstallConfigureation();

        public MigrationRuleTests()
        {
            Dispose();
            m_oConfiguration.m_eType = InstallType.Global_Csa_Standard;
            m_oConfiguration.m_iMajorVersion = 5;
            m_oConfiguration.m_strDatabaseFolder = Folder("5");
        }

        public void Dispose()
        {
            if (Directory.Exists(m_strRoot))
                Directory.Delete(m_strRoot, true);
        }

        /// <summary>
        /// Creates the folder if needed and returns its path, so tests can write into it at once;
        /// creating a folder that already exists changes nothing.
        /// </summary>
        string Folder(string name)
        {
            string folder = m_strRoot + "\\" + name;
            Directory.CreateDirectory(folder);
            return folder;
        }

        void Migrate(bool bKeepOldSettings)
        {
            File.WriteAllText(Folder("5\\Backup\\Settings Files") + "\\a.ini", "standard");
            // The sources are the empty app folder and the backup path below the database folder,
            // where Migrate has just put an a.ini reading standard.
            FileUtility.MigrateOldFiles(Folder("app"), m_oConfiguration.m_strDatabaseFolder, "\\Backup\\Settings Files", bKeepOldSettings, m_oConfiguration);
        }

        [Theory]
        [InlineData(true, "mine")]
        [InlineData(false, "standard")]
        public void KeepingSettingsLeavesTheUsersFileElseTheBackupOverwritesIt(bool bKeepOldSettings, string expected)
        {
            File.WriteAllText(Folder("5") + "\\a.ini", "mine");
            Migrate(bKeepOldSettings);
            Assert.Equal(expected, File.ReadAllText(Folder("5") + "\\a.ini"));
        }

        [Fact]
        public void KeptSettingsComeFromTwoVersionsBackWhenTheLastOneIsMissing()
        {
            // Neither folder 5 nor folder 4 holds a.ini, so the kept copy can only come from
            // folder 3.
            File.WriteAllText(Folder("3") + "\\a.ini", "from version 3");
            Migrate(true);
            Assert.Equal("from version 3", File.ReadAllText(Folder("5") + "\\a.ini"));
        }

        [Fact]
        public void OverwrittenHolddownsDatabaseIsBackedUp()
        {
            File.WriteAllText(Folder("old") + "\\Holddowns.mdb", "new");
            File.WriteAllText(Folder("5") + "\\Holddowns.mdb", "user's");

            // The replaced file is kept as HolddownsBackup.mdb, the name with Backup inserted
            // before the extension, while the moved file takes the original name.
            FileUtility.MoveFileListFromFolderToFolder(new List<string> { "Holddowns.mdb" }, Folder("old"), Folder("5"), true, false);

            Assert.Equal("new", File.ReadAllText(Folder("5") + "\\Holddowns.mdb"));
            Assert.Equal("user's", File.ReadAllText(Folder("5") + "\\HolddownsBackup.mdb"));
        }

        static string Answers(params string[] lines)
        {
            return string.Join("\n", lines);
        }

        [Fact]
        public void SavedAnswersOfAnEarlierVersionAreRead()
        {
            File.WriteAllText(Folder("3") + "\\WoodworksInstallationConfiguration.txt", Answers("KeepConnectionsSettings=No", "KeepSizerSettings=Yes",
                "KeepShearwallsSettings=No", "KeepStandardShearwalls=No", "KeepHolddownDatabase=No", "KeepStandardDatabaseFiles=No", "KeepCustomDatabaseFiles=No"));

            // Only folder 3 has answers. The read passes over the missing 5 and 4, returns true,
            // and sets each flag from the Yes or No in its line.
            Assert.True(m_oConfiguration.ReadSilentDeployData());
            Assert.True(m_oConfiguration.m_abSilentDeployVariables[(int)SilentDeployVariables.KEEP_SIZER_SETTINGS]);
            Assert.False(m_oConfiguration.m_abSilentDeployVariables[(int)SilentDeployVariables.KEEP_CONNECTIONS_SETTINGS]);
        }

        [Fact]
        public void SavedAnswersWithAMisplacedNameAreRefusedWithoutTryingEarlierVersions()
        {
            string[] lines = { "KeepConnectionsSettings=No", "KeepSizerSettings=Yes", "KeepShearwallsSettings=No", "KeepStandardShearwalls=No",
                "KeepHolddownDatabase=No", "KeepStandardDatabaseFiles=No", "KeepCustomDatabaseFiles=No" };
            File.WriteAllText(Folder("4") + "\\WoodworksInstallationConfiguration.txt", Answers(lines));
            // Folder 5 has the same seven lines with the first two swapped. The read refuses it
            // and returns false with silent deploy off, even though folder 4 holds a valid file,
            // so names are checked by their position.
            File.WriteAllText(Folder("5") + "\\WoodworksInstallationConfiguration.txt", Answers(lines[1], lines[0], lines[2], lines[3], lines[4], lines[5], lines[6]));

            Assert.False(m_oConfiguration.ReadSilentDeployData());
            Assert.False(m_oConfiguration.m_bSilentDeploy);
        }

        [Fact]
        public void MissingUninstallKeyGivesAnEmptyVersionHistory()
        {
            // Mono's registry has no Wow6432Node key, as on a 32-bit Windows.
            Assert.Equal("", VersionHistory.GetLastVersion64());
        }
    }
}
