/*
 * Shows a migration options dialog for an installer and, once a choice is made, moves backed-up
 * files from the old target folder into the new database folder. The constructor loads saved
 * answers through InstallConfigureation, sets the title, labels and visible groups from m_eType,
 * and starts a timer. The timer or the OK button then runs ChoiceMade. ChoiceMade decides whether
 * old settings are kept (installer silent flag first, then saved answers, then the form), may save
 * the user's answers, migrates each backup group into two folders and rewrites Nordic unit and
 * residential keys in the INI files. One configuration object is read and changed throughout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace MigrationOptions
{
    public class FormInstallTypeSimplified : Form
    {
        /// <summary>
        /// Shared with the caller: ChoiceMade reads the folders and type from it and may change its
        /// silent deploy flag, its answers and its answers file.
        /// </summary>
        public InstallConfigureation m_oCongfiguration;

        //summary
        //  If bNordicSilentDeploy is true, the form runs as a silent deploy and a full installation
        //  is performed without popups or prompts.
        bool bNordicSilentDeploy;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread only once the message loop runs, so
        /// everything the constructor sets up below is finished before ChoiceMade can run.
        /// </summary>
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        public FormInstallTypeSimplified(InstallConfigureation oConfiguration)
        {
            InitializeComponent();
            m_oCongfiguration = oConfiguration;
            // The installer's silent field arrives in m_bSilentDeploy, which
            // ReadSilentDeployData resets from the answers file.
            bNordicSilentDeploy = m_oCongfiguration.m_bSilentDeploy;
            // Must come after the previous line, because it clears m_bSilentDeploy and sets it
            // true again only if an answers file parses. It also fills m_abSilentDeployVariables,
            // which ChoiceMade reads.
            m_oCongfiguration.ReadSilentDeployData();
            timer.Interval = 300000; //5 minutes
            timer.Tick += new System.EventHandler(timer_Tick);

            // A silent request from the installer wins even when no answers file was read, so the
            // form still hides and runs at once.
            if (bNordicSilentDeploy)
            {
                m_oCongfiguration.m_bSilentDeploy = true;
            }

            if (m_oCongfiguration.m_bSilentDeploy)
            {
                this.WindowState = FormWindowState.Minimized;
                this.Visible = false;
                // With a 1 ms interval, the hidden form calls ChoiceMade as soon as the message
                // loop starts, with no user input.
                timer.Interval = 1;
            }
            timer.Start();

            // Select full installation by default
            if ((m_oCongfiguration.m_eType == InstallType.Global_Csa_Standard ||
                m_oCongfiguration.m_eType == InstallType.Global_Nds_Standard ||
                m_oCongfiguration.m_eType == InstallType.Western_Elletix_Csa_Internal ||
                m_oCongfiguration.m_eType == InstallType.Western_Elletix_Csa_Standard ||
                m_oCongfiguration.m_eType == InstallType.Web_Joist_Nds_Standard ||
                m_oCongfiguration.m_eType == InstallType.Web_Joist_Nds_Internal ||
                m_oCongfiguration.m_eType == InstallType.TelvaTia_Nds_Standard))
            {
                // Only these types start on Full Installation; all others keep the designer
                // default, Upgrade.
                radioButtonFullInstallation.Checked = true;
            }

            // Change the form based on product type
            bool bShowUnitsAndDef = true;
            // This chain sets only the title. A type not listed here, such as Unkown, keeps the
            // designer title "Setting Migration Form".
            if (m_oCongfiguration.m_eType == InstallType.Nordic_Csa_Standard ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Csa_Internal ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Csa_Expanded ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Nds_Standard ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Nds_Expanded ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Nds_Internal)
            {
                this.Text = "Nordic Sizer Installation Options";
            }
            else if (m_oCongfiguration.m_eType == InstallType.Western_Elletix_Csa_Internal ||
                m_oCongfiguration.m_eType == InstallType.Western_Elletix_Csa_Standard)
            {
                this.Text = "Western Elletix Installation Options";
            }
            else if (m_oCongfiguration.m_eType == InstallType.Global_Csa_Standard ||
                m_oCongfiguration.m_eType == InstallType.Global_Nds_Standard)
            {
                this.Text = "Global LVL Installation Options";
            }
            else if (m_oCongfiguration.m_eType == InstallType.Web_Joist_Nds_Standard ||
                m_oCongfiguration.m_eType == InstallType.Web_Joist_Nds_Internal)
            {
                this.Text = "Web Joist Installation Options";
            }
            else if (m_oCongfiguration.m_eType == InstallType.TelvaTia_Nds_Standard)
            {
                this.Text = "TelvaTia Installation Options";
            }
        
            // Nordic types keep the units and default settings groups. Every other type, including
            // unlisted ones, leaves bShowUnitsAndDef true, so those groups are hidden below.
            if (m_oCongfiguration.m_eType == InstallType.Nordic_Csa_Standard ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Csa_Expanded ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Csa_Internal ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Nds_Standard ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Nds_Expanded ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Nds_Internal)
            {
                labelRadioFullInstallationDescription.Text = "Your settings from existing installations will be overwritten.";
                labelRadioUpgradeDescription.Text = "Your settings are retained from the previous installation.";
                bShowUnitsAndDef = false;
            }
            else if(m_oCongfiguration.m_eType == InstallType.Western_Elletix_Csa_Internal ||
                m_oCongfiguration.m_eType == InstallType.Western_Elletix_Csa_Standard)
            {
                labelRadioFullInstallationDescription.Text = "Your settings from existing installations will be overwritten.";
                labelRadioUpgradeDescription.Text = "Your settings are retained from the previous installation.";
            }
            else if (m_oCongfiguration.m_eType == InstallType.Global_Csa_Standard ||
                m_oCongfiguration.m_eType == InstallType.Global_Nds_Standard ||
                m_oCongfiguration.m_eType == InstallType.Web_Joist_Nds_Standard ||
                m_oCongfiguration.m_eType == InstallType.Web_Joist_Nds_Internal ||
                m_oCongfiguration.m_eType == InstallType.TelvaTia_Nds_Standard)
            {
                labelRadioFullInstallationDescription.Text = "Install all components. Your settings from existing installations will be overwritten.";
                labelRadioUpgradeDescription.Text = "Install components that have changed since the previous version.";
            }

            // When true, the two Nordic-only groups are hidden and the form shrinks by 200 pixels.
            // OK moves up by the same 200 so it stays in view, e.g. from Y 347 to Y 147.
            if (bShowUnitsAndDef)
            {
                groupBox2.Visible = false;
                groupBox3.Visible = false;
                
                this.Height -= 200;
                this.buttonApply.Location = new Point(this.buttonApply.Location.X, this.buttonApply.Location.Y - 200);
            }

            // For a Nordic Nds install whose database folder already holds CONNECT.INI, units are
            // forced to Imperial and the choice is locked.
            if (IsNordicConnectionsUSVersion)
            {
                groupBox2.Enabled = false;
                radioButtonImperial.Enabled = false;
                radioButtonMetric.Enabled = false;
                radioButtonImperial.Checked = true;
            }
        }

        //summary
        // Calls ChoiceMade after the timer interval completes.
        // This is 1 millisecond for a silent deploy, otherwise 5 minutes if the user does not press OK.
        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the interval fires only once; ChoiceMade then closes the form.
            timer.Stop();
            ChoiceMade();
        }

        //summary
        // This method will be run when the user presses the OK button or when the timer elapses.
        private void ChoiceMade()
        {
            // Folders are read from the configuration at the moment of the choice;
            // strNewDBSubFolder is rewritten later for the second migration pass.
            string strOldFolder = m_oCongfiguration.m_strTargetFoler;
            string strNewDBSubFolder = m_oCongfiguration.m_strDatabaseFolder;
            // The same six Nordic types as in the constructor; only these use the residential and
            // unit choices.
            bool bIsNordicConnectionsUpdate = (m_oCongfiguration.m_eType == InstallType.Nordic_Csa_Expanded ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Csa_Internal ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Csa_Standard ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Nds_Expanded ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Nds_Internal ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Nds_Standard);
            // Copied before WriteSilentDeployData can set m_bSilentDeploy true, so saving answers
            // does not turn this run into a silent one.
            bool bSilent = m_oCongfiguration.m_bSilentDeploy;
            bool bSave = checkBoxSaveConfigurationToFile.Checked;
            bool bUpgradeInstalllation = radioButtonUpgrade.Checked;

            // Order of precedence: a silent deploy requested by the installer forces a full
            // install. Otherwise a parsed answers file supplies the choice. Otherwise the form's
            // choice is used and, if the save box is ticked, written back for later runs.
            if (bNordicSilentDeploy)
            {
                bUpgradeInstalllation = false;
            }
            else if (bSilent)
            {
                // A Yes for KeepSizerSettings means upgrade, which keeps old settings.
                bUpgradeInstalllation = m_oCongfiguration.m_abSilentDeployVariables[(int)SilentDeployVariables.KEEP_SIZER_SETTINGS];
                if (bIsNordicConnectionsUpdate)
                {
                    // Sets the radio buttons rather than local values, because
                    // UpdateNordicWoodWorksINI reads the buttons later. Each pair is set
                    // explicitly so the two buttons always disagree.
                    radioButtonResidential.Checked = m_oCongfiguration.m_abSilentDeployVariables[(int)SilentDeployVariables.NORDIC_RESIDENTIAL_SETTING];
                    radioButtonNonResidentaial.Checked = !radioButtonResidential.Checked;
                    radioButtonImperial.Checked = m_oCongfiguration.m_abSilentDeployVariables[(int)SilentDeployVariables.NORDIC_IMPERIAL_SETTING];
                    radioButtonMetric.Checked = !radioButtonImperial.Checked;
                }
            }
            else if (bSave)
            {
                // save options supplied by user
                m_oCongfiguration.m_abSilentDeployVariables[(int)SilentDeployVariables.KEEP_SIZER_SETTINGS] = bUpgradeInstalllation; 
                // The residential and imperial answers are stored only for Nordic types, and
                // WriteSilentDeployData skips them for all others.
                if (bIsNordicConnectionsUpdate)
                {
                    m_oCongfiguration.m_abSilentDeployVariables[(int)SilentDeployVariables.NORDIC_RESIDENTIAL_SETTING] = radioButtonResidential.Checked;
                    m_oCongfiguration.m_abSilentDeployVariables[(int)SilentDeployVariables.NORDIC_IMPERIAL_SETTING] = radioButtonImperial.Checked;
                }
                // Writes one Label=Yes or Label=No line per answer into the database folder, where
                // ReadSilentDeployData looks on the next run.
                m_oCongfiguration.WriteSilentDeployData();
            }

            // Each group names a Backup subfolder, and its flag says whether that group's old
            // files are kept. Settings and WoodWorks follow the upgrade choice, Keycode is always
            // kept and the rest are always replaced. For example, choosing upgrade gives true for
            // Settings Files, WoodWorks Files and Keycode Files only.
            List<FileGroup> fileGroupList = new List<FileGroup>();
            fileGroupList.Add(new FileGroup("CSA Standar Database INI", false));
            fileGroupList.Add(new FileGroup("Database INI", false));
            fileGroupList.Add(new FileGroup("Database Files", false));
            fileGroupList.Add(new FileGroup("Glulam Files", false));
            fileGroupList.Add(new FileGroup("IJoist Files", false));
            fileGroupList.Add(new FileGroup("Lumber Files", false));
            fileGroupList.Add(new FileGroup("SCL Files", false));
            fileGroupList.Add(new FileGroup("Settings Files", bUpgradeInstalllation));
            fileGroupList.Add(new FileGroup("Timber Files", false));
            fileGroupList.Add(new FileGroup("WoodWorks Files", bUpgradeInstalllation));
            fileGroupList.Add(new FileGroup("Program Files", false));
            fileGroupList.Add(new FileGroup("Keycode Files", true));
            fileGroupList.Add(new FileGroup("DBUpdated", false));

            // Used to derive a per-user copy of the database folder for the second migration pass.
            string strCommonAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string strLocalAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            //This is the same for all installs
            int iFileGroupCount = fileGroupList.Count;
            // The first pass migrates each group into the configured database folder, e.g.
            // "\Backup\Lumber Files" with keep set to false.
            for (int iIndex = 0; iIndex < iFileGroupCount; iIndex++)
            {
                string strFolderName = "\\Backup\\" + fileGroupList[iIndex].m_strGroupName;
                bool bKeepOldSettings = fileGroupList[iIndex].m_bKeepOldSettings;
                FileUtility.MigrateOldFiles(strOldFolder, strNewDBSubFolder, strFolderName, bKeepOldSettings, m_oCongfiguration);
            }

            // Runs after the migration so the unit and residential choices are applied to INI
            // files that were just restored from backup.
            UpdateNordicWoodWorksINI(strNewDBSubFolder);

            // Swaps the machine-wide application data prefix for the per-user one. A folder
            // outside CommonApplicationData is left unchanged, and the second pass then repeats
            // the first into the same folder.
            strNewDBSubFolder = strNewDBSubFolder.Replace(strCommonAppData, strLocalAppData);
            if (!Directory.Exists(strNewDBSubFolder))
            {
                Directory.CreateDirectory(strNewDBSubFolder);
            }

            // The second pass migrates the same groups, with the same keep flags, into the
            // per-user folder.
            for (int iIndex = 0; iIndex < iFileGroupCount; iIndex++)
            {
                string strFolderName = "\\Backup\\" + fileGroupList[iIndex].m_strGroupName;
                bool bKeepOldSettings = fileGroupList[iIndex].m_bKeepOldSettings;
                FileUtility.MigrateOldFiles(strOldFolder, strNewDBSubFolder, strFolderName, bKeepOldSettings, m_oCongfiguration);
            }

            // Repeats the INI update for the per-user copy of the files.
            UpdateNordicWoodWorksINI(strNewDBSubFolder);

            // Ends the dialog on both the OK path and the timer path.
            Close();
        }

        //summary
        // Returns true if this is a Nordic Connections Nds install whose database folder holds CONNECT.INI.
        // Returns false otherwise.
        private bool IsNordicConnectionsUSVersion
        {
            get
            {
                if (m_oCongfiguration.m_eType == InstallType.Nordic_Nds_Standard ||
                    m_oCongfiguration.m_eType == InstallType.Nordic_Nds_Expanded ||
                    m_oCongfiguration.m_eType == InstallType.Nordic_Nds_Internal)
                {
                    // The path is built by plain concatenation with a backslash.
                    if (File.Exists(m_oCongfiguration.m_strDatabaseFolder + "\\CONNECT.INI"))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Applies the current residential and unit radio choices to WOODWORK.INI and CONNECT.INI
        /// in the given folder. It does this only for Nordic types; all other types leave the files
        /// untouched.
        /// </summary>
        private void UpdateNordicWoodWorksINI(string strDatabaseFolder)
        {
            if (m_oCongfiguration.m_eType == InstallType.Nordic_Csa_Standard ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Csa_Expanded ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Csa_Internal ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Nds_Standard ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Nds_Expanded ||
                m_oCongfiguration.m_eType == InstallType.Nordic_Nds_Internal)
            {
                bool bResidential = this.radioButtonResidential.Checked;
                bool bIsImperial = this.radioButtonImperial.Checked;

                string strOldINIFilePath = strDatabaseFolder + "\\WOODWORK.INI";
                // The last argument picks the key style: true uses the "Unit System=" keys, false
                // the "Units=" keys.
                UpdateNordicSettings(bResidential, bIsImperial, strOldINIFilePath, true);

                strOldINIFilePath = strDatabaseFolder + "\\CONNECT.INI";
                UpdateNordicSettings(bResidential, bIsImperial, strOldINIFilePath, false);
            }
        }

        /// <summary>
        /// Rewrites one INI file by plain text replacement. It returns at once if the file is
        /// missing. Every occurrence of a matched key is replaced, and the file is written back
        /// even when nothing changed.
        /// </summary>
        private static void UpdateNordicSettings(bool bResidential, bool bIsImperial, string strOldINIFilePath, bool bWoodworks)
        {
            if (!File.Exists(strOldINIFilePath))
            {
                return;
            }

            string strFileContent = File.ReadAllText(strOldINIFilePath);

            Thread.Sleep(1000);

            if (bWoodworks)
            {
                //WoodWorks Engineering ini file Section [SETTINGS]
                if (bIsImperial)
                {
                    // Choosing Imperial turns each "Unit System=Metric" into "Unit
                    // System=Imperial"; Metric does the reverse.
                    if (strFileContent.Contains("Unit System=Metric"))
                    {
                        //Woodworks
                        strFileContent = strFileContent.Replace("Unit System=Metric", "Unit System=Imperial");
                    }
                }
                else
                {
                    if (strFileContent.Contains("Unit System=Imperial"))
                    {
                        //Woodworks
                        strFileContent = strFileContent.Replace("Unit System=Imperial", "Unit System=Metric");
                    }
                }
            }
            else
            {
                //Connections and Sizer Engineering ini file - No Section
                if (bIsImperial)
                {
                    // With Imperial chosen, every "Units=1" becomes "Units=0"; with Metric, every
                    // "Units=0" becomes "Units=1".
                    if (strFileContent.Contains("Units=1"))
                    {
                        //Connection & Sizer
                        strFileContent = strFileContent.Replace("Units=1", "Units=0");
                    }
                }
                else
                {
                    if (strFileContent.Contains("Units=0"))
                    {
                        //Connection & Sizer
                        strFileContent = strFileContent.Replace("Units=0", "Units=1");
                    }
                }
            }

            //WoodWorks, Sizer Connectionss Engineering ini file(s) Section [SETTINGS]
            if (bResidential)
            {
                // Residential sets NordicSettings to Residential and LineLoadsDesignSpanOnly to 1.
                // That key is matched both with and without spaces around the equals sign.
                if (strFileContent.Contains("NordicSettings=Non-Residential"))
                {
                    strFileContent = strFileContent.Replace("NordicSettings=Non-Residential", "NordicSettings=Residential");
                }

                if (strFileContent.Contains("LineLoadsDesignSpanOnly = 0"))
                {
                    strFileContent = strFileContent.Replace("LineLoadsDesignSpanOnly = 0", "LineLoadsDesignSpanOnly = 1");
                }

                if (strFileContent.Contains("LineLoadsDesignSpanOnly=0"))
                {
                    strFileContent = strFileContent.Replace("LineLoadsDesignSpanOnly=0", "LineLoadsDesignSpanOnly=1");
                }
            }
            else
            {
                // Non-residential reverses the same three replacements, setting
                // LineLoadsDesignSpanOnly to 0.
                if (strFileContent.Contains("NordicSettings=Residential"))
                {
                    strFileContent = strFileContent.Replace("NordicSettings=Residential", "NordicSettings=Non-Residential");
                }

                if (strFileContent.Contains("LineLoadsDesignSpanOnly = 1"))
                {
                    strFileContent = strFileContent.Replace("LineLoadsDesignSpanOnly = 1", "LineLoadsDesignSpanOnly = 0");
                }

                if (strFileContent.Contains("LineLoadsDesignSpanOnly=1"))
                {
                    strFileContent = strFileContent.Replace("LineLoadsDesignSpanOnly=1", "LineLoadsDesignSpanOnly=0");
                }
            }

            // Overwrites the whole file with the edited text.
            File.WriteAllText(strOldINIFilePath, strFileContent);
        }

        /// <summary>
        /// The OK button takes the same path as the timer.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            ChoiceMade();
        }

        /// <summary>
        /// Attached to groupBox2.Enter in InitializeComponent; its body is empty, so entering the
        /// group has no effect.
        /// </summary>
        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void radioButtonResidential_CheckedChanged(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes designer components, if any, before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxSizer = new System.Windows.Forms.CheckBox();
            this.checkBoxCustomDB = new System.Windows.Forms.CheckBox();
            this.checkBoxStandardDB = new System.Windows.Forms.CheckBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.radioButtonUpgrade = new System.Windows.Forms.RadioButton();
            this.radioButtonFullInstallation = new System.Windows.Forms.RadioButton();
            this.labelRadioUpgradeDescription = new System.Windows.Forms.Label();
            this.labelRadioFullInstallationDescription = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonNonResidentaial = new System.Windows.Forms.RadioButton();
            this.radioButtonResidential = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonMetric = new System.Windows.Forms.RadioButton();
            this.radioButtonImperial = new System.Windows.Forms.RadioButton();
            this.checkBoxSaveConfigurationToFile = new System.Windows.Forms.CheckBox();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxSizer
            // 
            this.checkBoxSizer.AutoSize = true;
            this.checkBoxSizer.Checked = true;
            this.checkBoxSizer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSizer.Location = new System.Drawing.Point(31, 324);
            this.checkBoxSizer.Name = "checkBoxSizer";
            this.checkBoxSizer.Size = new System.Drawing.Size(88, 17);
            this.checkBoxSizer.TabIndex = 1;
            this.checkBoxSizer.Text = "Sizer settings";
            this.checkBoxSizer.UseVisualStyleBackColor = true;
            this.checkBoxSizer.Visible = false;
            // 
            // checkBoxCustomDB
            // 
            this.checkBoxCustomDB.AutoSize = true;
            this.checkBoxCustomDB.Checked = true;
            this.checkBoxCustomDB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCustomDB.Location = new System.Drawing.Point(141, 324);
            this.checkBoxCustomDB.Name = "checkBoxCustomDB";
            this.checkBoxCustomDB.Size = new System.Drawing.Size(108, 17);
            this.checkBoxCustomDB.TabIndex = 2;
            this.checkBoxCustomDB.Text = "Custom database";
            this.checkBoxCustomDB.UseVisualStyleBackColor = true;
            this.checkBoxCustomDB.Visible = false;
            // 
            // checkBoxStandardDB
            // 
            this.checkBoxStandardDB.AutoSize = true;
            this.checkBoxStandardDB.Checked = true;
            this.checkBoxStandardDB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxStandardDB.Location = new System.Drawing.Point(260, 324);
            this.checkBoxStandardDB.Name = "checkBoxStandardDB";
            this.checkBoxStandardDB.Size = new System.Drawing.Size(162, 17);
            this.checkBoxStandardDB.TabIndex = 3;
            this.checkBoxStandardDB.Text = "Material database - Standard";
            this.checkBoxStandardDB.UseVisualStyleBackColor = true;
            this.checkBoxStandardDB.Visible = false;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(193, 347);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 4;
            this.buttonApply.Text = "OK";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // radioButtonUpgrade
            // 
            this.radioButtonUpgrade.AutoSize = true;
            this.radioButtonUpgrade.Checked = true;
            this.radioButtonUpgrade.Location = new System.Drawing.Point(20, 34);
            this.radioButtonUpgrade.Name = "radioButtonUpgrade";
            this.radioButtonUpgrade.Size = new System.Drawing.Size(119, 17);
            this.radioButtonUpgrade.TabIndex = 6;
            this.radioButtonUpgrade.TabStop = true;
            this.radioButtonUpgrade.Text = "Upgrade Installation";
            this.radioButtonUpgrade.UseVisualStyleBackColor = true;
            // 
            // radioButtonFullInstallation
            // 
            this.radioButtonFullInstallation.AutoSize = true;
            this.radioButtonFullInstallation.Location = new System.Drawing.Point(20, 81);
            this.radioButtonFullInstallation.Name = "radioButtonFullInstallation";
            this.radioButtonFullInstallation.Size = new System.Drawing.Size(94, 17);
            this.radioButtonFullInstallation.TabIndex = 7;
            this.radioButtonFullInstallation.Text = "Full Installation";
            this.radioButtonFullInstallation.UseVisualStyleBackColor = true;
            // 
            // labelRadioUpgradeDescription
            // 
            this.labelRadioUpgradeDescription.AutoSize = true;
            this.labelRadioUpgradeDescription.Location = new System.Drawing.Point(33, 54);
            this.labelRadioUpgradeDescription.Name = "labelRadioUpgradeDescription";
            this.labelRadioUpgradeDescription.Size = new System.Drawing.Size(398, 13);
            this.labelRadioUpgradeDescription.TabIndex = 8;
            this.labelRadioUpgradeDescription.Text = "Your settings and material customizations are retained from the previous installa" +
    "tion.";
            // 
            // labelRadioFullInstallationDescription
            // 
            this.labelRadioFullInstallationDescription.AutoSize = true;
            this.labelRadioFullInstallationDescription.Location = new System.Drawing.Point(33, 101);
            this.labelRadioFullInstallationDescription.Name = "labelRadioFullInstallationDescription";
            this.labelRadioFullInstallationDescription.Size = new System.Drawing.Size(411, 13);
            this.labelRadioFullInstallationDescription.TabIndex = 9;
            this.labelRadioFullInstallationDescription.Text = "Your settings and material customizations from existing installations will be ove" +
    "rwritten. ";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 125);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Installation Type:";
            // 
            // radioButtonNonResidentaial
            // 
            this.radioButtonNonResidentaial.AutoSize = true;
            this.radioButtonNonResidentaial.Location = new System.Drawing.Point(18, 76);
            this.radioButtonNonResidentaial.Name = "radioButtonNonResidentaial";
            this.radioButtonNonResidentaial.Size = new System.Drawing.Size(95, 17);
            this.radioButtonNonResidentaial.TabIndex = 11;
            this.radioButtonNonResidentaial.Text = "Non-residential";
            this.radioButtonNonResidentaial.UseVisualStyleBackColor = true;
            // 
            // radioButtonResidential
            // 
            this.radioButtonResidential.AutoSize = true;
            this.radioButtonResidential.Checked = true;
            this.radioButtonResidential.Location = new System.Drawing.Point(18, 19);
            this.radioButtonResidential.Name = "radioButtonResidential";
            this.radioButtonResidential.Size = new System.Drawing.Size(77, 17);
            this.radioButtonResidential.TabIndex = 12;
            this.radioButtonResidential.TabStop = true;
            this.radioButtonResidential.Text = "Residential";
            this.radioButtonResidential.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.radioButtonNonResidentaial);
            this.groupBox3.Controls.Add(this.radioButtonResidential);
            this.groupBox3.Location = new System.Drawing.Point(12, 147);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(432, 131);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Default Settings";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(403, 27);
            this.label2.TabIndex = 14;
            this.label2.Text = "Architectural grade materials and beam members, usually for architects and engine" +
    "ers specifying custom products";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(404, 37);
            this.label1.TabIndex = 13;
            this.label1.Text = "Industial grade materials and joist members, usually for distributors specifying" +
    " stock products";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonMetric);
            this.groupBox2.Controls.Add(this.radioButtonImperial);
            this.groupBox2.Location = new System.Drawing.Point(12, 284);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(435, 57);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Default Unit System";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // radioButtonMetric
            // 
            this.radioButtonMetric.AutoSize = true;
            this.radioButtonMetric.Location = new System.Drawing.Point(129, 28);
            this.radioButtonMetric.Name = "radioButtonMetric";
            this.radioButtonMetric.Size = new System.Drawing.Size(54, 17);
            this.radioButtonMetric.TabIndex = 11;
            this.radioButtonMetric.Text = "Metric";
            this.radioButtonMetric.UseVisualStyleBackColor = true;
            // 
            // radioButtonImperial
            // 
            this.radioButtonImperial.AutoSize = true;
            this.radioButtonImperial.Checked = true;
            this.radioButtonImperial.Location = new System.Drawing.Point(18, 28);
            this.radioButtonImperial.Name = "radioButtonImperial";
            this.radioButtonImperial.Size = new System.Drawing.Size(61, 17);
            this.radioButtonImperial.TabIndex = 12;
            this.radioButtonImperial.TabStop = true;
            this.radioButtonImperial.Text = "Imperial";
            this.radioButtonImperial.UseVisualStyleBackColor = true;
            // 
            // checkBoxSaveConfigurationToFile
            // 
            this.checkBoxSaveConfigurationToFile.AutoSize = true;
            this.checkBoxSaveConfigurationToFile.Location = new System.Drawing.Point(289, 352);
            this.checkBoxSaveConfigurationToFile.Name = "checkBoxSaveConfigurationToFile";
            this.checkBoxSaveConfigurationToFile.Size = new System.Drawing.Size(198, 17);
            this.checkBoxSaveConfigurationToFile.TabIndex = 18;
            this.checkBoxSaveConfigurationToFile.Text = "Save selection for future installations";
            this.checkBoxSaveConfigurationToFile.UseVisualStyleBackColor = true;
            // 
            // FormInstallTypeSimplified
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 384);
            this.Controls.Add(this.checkBoxSaveConfigurationToFile);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.labelRadioFullInstallationDescription);
            this.Controls.Add(this.labelRadioUpgradeDescription);
            this.Controls.Add(this.radioButtonFullInstallation);
            this.Controls.Add(this.radioButtonUpgrade);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.checkBoxStandardDB);
            this.Controls.Add(this.checkBoxCustomDB);
            this.Controls.Add(this.checkBoxSizer);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormInstallTypeSimplified";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setting Migration Form";
            this.TopMost = true;
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxSizer;
        private System.Windows.Forms.CheckBox checkBoxCustomDB;
        private System.Windows.Forms.CheckBox checkBoxStandardDB;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.RadioButton radioButtonUpgrade;
        private System.Windows.Forms.RadioButton radioButtonFullInstallation;
        private System.Windows.Forms.Label labelRadioUpgradeDescription;
        private System.Windows.Forms.Label labelRadioFullInstallationDescription;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonNonResidentaial;
        private System.Windows.Forms.RadioButton radioButtonResidential;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonMetric;
        private System.Windows.Forms.RadioButton radioButtonImperial;
        private System.Windows.Forms.CheckBox checkBoxSaveConfigurationToFile;
    }
}
