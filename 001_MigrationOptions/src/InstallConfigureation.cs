/*
 * Holds the install settings passed to the migration form and reads or writes its silent deploy
 * answers file, WoodworksInstallationConfiguration.txt, in the database folder.
 * InitializeSilentDeployData resets the answers and sets the label for each answer index.
 * ReadSilentDeployData calls it, then checks the file line by line, falling back to paths with
 * lower major version numbers. WriteSilentDeployData writes the answers back in the same order.
 * Nordic types carry two extra answers, residential and imperial, that other types neither read
 * nor write.
 */
using System;
using System.IO;

namespace MigrationOptions
{
    public class InstallConfigureation
    {
        public int m_iMajorVersion;
        public int m_iMinorVersion;
        public InstallType m_eType = InstallType.Unkown;
        public string m_strTargetFoler = "";
        public string m_strDatabaseFolder = "";

        //silent deploy data
        public bool m_bSilentDeploy;
        /// <summary>
        /// Indexed by SilentDeployVariables; null until InitializeSilentDeployData runs.
        /// </summary>
        public bool[] m_abSilentDeployVariables;
        /// <summary>
        /// Label text that each answer line must contain, using the same indexing.
        /// </summary>
        public string[] m_astrSilentDeployStrings;

        public void InitializeSilentDeployData()
        {
            m_bSilentDeploy = false;
            // Recreated on every call, so any earlier answers are discarded.
            m_abSilentDeployVariables = new bool[(int)SilentDeployVariables.NUMBER_OF_SILENT_DEPLOY_VARIABLES];
            m_astrSilentDeployStrings = new string[(int)SilentDeployVariables.NUMBER_OF_SILENT_DEPLOY_VARIABLES];

            for (int i = 0; i < (int)SilentDeployVariables.NUMBER_OF_SILENT_DEPLOY_VARIABLES; i++)
            {
                m_abSilentDeployVariables[i] = false;
            }

            // Each label is matched by substring when reading and written as Label=Yes or
            // Label=No.
            m_astrSilentDeployStrings[(int)SilentDeployVariables.KEEP_CONNECTIONS_SETTINGS] = "KeepConnectionsSettings";
            m_astrSilentDeployStrings[(int)SilentDeployVariables.KEEP_SIZER_SETTINGS] = "KeepSizerSettings";
            m_astrSilentDeployStrings[(int)SilentDeployVariables.KEEP_SHEARWALLS_SETTINGS] = "KeepShearwallsSettings";
            m_astrSilentDeployStrings[(int)SilentDeployVariables.KEEP_STANDARD_SHEARWALLS] = "KeepStandardShearwalls";
            m_astrSilentDeployStrings[(int)SilentDeployVariables.KEEP_HOLDDOWN_DATABASE] = "KeepHolddownDatabase";
            m_astrSilentDeployStrings[(int)SilentDeployVariables.KEEP_STANDARD_DATABASE_FILES] = "KeepStandardDatabaseFiles";
            m_astrSilentDeployStrings[(int)SilentDeployVariables.KEEP_CUSTOM_DATABASE_FILES] = "KeepCustomDatabaseFiles";
            m_astrSilentDeployStrings[(int)SilentDeployVariables.NORDIC_RESIDENTIAL_SETTING] = "KeepNordicResidentialSetting";
            m_astrSilentDeployStrings[(int)SilentDeployVariables.NORDIC_IMPERIAL_SETTING] = "KeepNordicImperialSetting";
        }

        public bool ReadSilentDeployData()
        {
            string strConfigFileNameEnding = "WoodworksInstallationConfiguration.txt";
            string strConfigFileLocationAndName = m_strDatabaseFolder + "\\" + strConfigFileNameEnding;
            string strSilentAnswer = "Yes";
            char cSeparator = '\n';
            // A working copy that drops by one after each failed attempt; m_iMajorVersion itself
            // is left unchanged.
            int iMajorVersion = m_iMajorVersion;

            InitializeSilentDeployData();

            //Checks to see if this configuration file is one of the Nordic Connections Configuration Files. 
            bool bIsNordicConnections = (m_eType == InstallType.Nordic_Csa_Expanded ||
                m_eType == InstallType.Nordic_Csa_Internal ||
                m_eType == InstallType.Nordic_Csa_Standard ||
                m_eType == InstallType.Nordic_Nds_Expanded ||
                m_eType == InstallType.Nordic_Nds_Internal ||
                m_eType == InstallType.Nordic_Nds_Standard);



            // Tries the path for the current version, then the path with the version number
            // lowered by one, until a read succeeds or the number reaches 0. With m_iMajorVersion
            // at 0 or below, nothing is read and false is returned.
            while (iMajorVersion > 0)
            {
                try
                {
                    // Any exception in this block, such as a missing file or fewer lines than
                    // answers expected, falls into the catch and moves on to the next lower
                    // version.
                    string[] strAnswerStrings = File.ReadAllText(strConfigFileLocationAndName).Split(cSeparator);
                    m_bSilentDeploy = true;
                    //iterations of the nordic data differs. So we decide how many iterations of the foreach loop we need to do based
                    //off of the line we are reading from.
                    int iLength = bIsNordicConnections ? (int)SilentDeployVariables.NUMBER_OF_SILENT_DEPLOY_VARIABLES : (int)SilentDeployVariables.NORDIC_RESIDENTIAL_SETTING;
                    for (int iIndex = 0; iIndex < iLength; iIndex++)
                    {
                        //Only the Nordic configuration file has the two extra lines at 7 and 8.
                        if (!bIsNordicConnections && (iIndex == (int)SilentDeployVariables.NORDIC_RESIDENTIAL_SETTING || iIndex == (int)SilentDeployVariables.NORDIC_IMPERIAL_SETTING))
                        {
                            continue;
                        }

                        // A line without its expected label rejects the whole file without trying
                        // older versions. Answers already parsed stay in the array.
                        if (!strAnswerStrings[iIndex].Contains(m_astrSilentDeployStrings[iIndex]))
                        {
                            m_bSilentDeploy = false;
                            return false;
                        }

                        // True if the line contains "Yes" anywhere: "KeepSizerSettings=Yes" gives
                        // true and "KeepSizerSettings=No" gives false.
                        m_abSilentDeployVariables[iIndex] = strAnswerStrings[iIndex].Contains(strSilentAnswer);
                    }
                    if (m_bSilentDeploy)
                    {
                        return m_bSilentDeploy;
                    }
                }
                catch (Exception)
                {
                    m_bSilentDeploy = false;

                    string strPreviousMajorVersion = iMajorVersion.ToString();
                    iMajorVersion--;
                    string strNewMajorVersion = iMajorVersion.ToString();
                    // Replaces every occurrence of the number's text in the path. With version 12,
                    // each "12" becomes "11", including matching digits elsewhere in the path.
                    strConfigFileLocationAndName = strConfigFileLocationAndName.Replace(strPreviousMajorVersion, strNewMajorVersion);
                }
            }
            return m_bSilentDeploy;
        }

        public bool WriteSilentDeployData()
        {
            string strConfigFileNameEnding = "WoodworksInstallationConfiguration.txt";
            string strConfigFileLocationAndName = m_strDatabaseFolder + "\\" + strConfigFileNameEnding;
            string strFileContents = "";
            string strYes = "=Yes";
            string strNo = "=No";
            char cSeparator = '\n';
            string[] strAnswerString = new string[(int)SilentDeployVariables.NUMBER_OF_SILENT_DEPLOY_VARIABLES];

            bool bIsNordicConnectionsUpdate = (m_eType == InstallType.Nordic_Csa_Expanded ||
                m_eType == InstallType.Nordic_Csa_Internal ||
                m_eType == InstallType.Nordic_Csa_Standard ||
                m_eType == InstallType.Nordic_Nds_Expanded ||
                m_eType == InstallType.Nordic_Nds_Internal ||
                m_eType == InstallType.Nordic_Nds_Standard);

            // Entries are written in index order, the same order ReadSilentDeployData checks them.
            // The two Nordic answers are skipped for other types.
            for (int iIndex = 0; iIndex < (int)SilentDeployVariables.NUMBER_OF_SILENT_DEPLOY_VARIABLES; iIndex++)
            {
                if (!bIsNordicConnectionsUpdate && (iIndex == (int)SilentDeployVariables.NORDIC_RESIDENTIAL_SETTING || iIndex == (int)SilentDeployVariables.NORDIC_IMPERIAL_SETTING))
                {
                    continue;
                }
                strAnswerString[iIndex] = m_astrSilentDeployStrings[iIndex];
                if (m_abSilentDeployVariables[iIndex] == true)
                {
                    strAnswerString[iIndex] += strYes;
                }
                else
                {
                    strAnswerString[iIndex] += strNo;
                }

                strFileContents += strAnswerString[iIndex];
                // No newline follows the NORDIC_IMPERIAL_SETTING entry or any entry with a higher
                // index.
                if (iIndex < (int)SilentDeployVariables.NORDIC_IMPERIAL_SETTING)
                {
                    strFileContents += cSeparator.ToString();
                }
            }
            try
            {
                // Replaces any existing answers file.
                System.IO.File.WriteAllText(strConfigFileLocationAndName, strFileContents);
            }
            catch (Exception)
            {
                // A failed write clears the silent flag and returns false; a successful one sets
                // the flag true.
                m_bSilentDeploy = false;
                return false;
            }

            m_bSilentDeploy = true;
            return true;
        }
    }
}
