/*
 * Copies setting and data files into a new version's database folder during migration. The names
 * of the files in a common data folder serve as the list of files to bring over. MigrateOldFiles
 * runs the sequence: it builds that name list, copies matching files from the application folder
 * tree, optionally from an earlier major version's folders, and finally from the common folder.
 * Each pass goes through MoveFileListFromFolderToFolder, and whether a pass may replace existing
 * targets decides which source wins for a given name. Separately, a depth-first search of the
 * all-users Start menu finds a design code shortcut and builds a PDF path from it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace MigrationOptions
{
	/// <summary>
	/// Pairs a group name with a flag for keeping that group's old settings; the constructor stores
	/// both values as given.
	/// </summary>
	public class FileGroup
	{
		public string m_strGroupName = String.Empty;
		public bool m_bKeepOldSettings = false;
		public FileGroup( string strGroupName, bool bKeepOldSettings )
		{
			m_strGroupName = strGroupName;
			m_bKeepOldSettings = bKeepOldSettings;
		}
	}
	public class FileUtility
	{
        /// <summary>
        /// Searches the all-users Start menu tree and returns the PDF path built from the first
        /// matching shortcut, or an empty string when none is found or the folder is missing.
        /// </summary>
        public static string GetOnlineDesignCodePdfPath()
        {
            string strTarget = SearchForO86OnlineDocument(Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu));
            if(strTarget.Length > 0)
                return strTarget;
            return "";
        }
        /// <summary>
        /// Returns the shortcut's WorkingDirectory, not its TargetPath. Callers join the PDF file
        /// name onto it. A missing .lnk gives an empty string.
        /// </summary>
        static string GetLinkTagetPathName(string linkPathName)
        {
            if (File.Exists(linkPathName))
            {
                // The object is created late-bound from this CLSID and CreateShortcut is reached
                // through dynamic dispatch; COM errors here are not FileNotFoundException, so they
                // propagate out of the search.
                Type shellType = Type.GetTypeFromCLSID(new System.Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8"));
                dynamic shell = Activator.CreateInstance(shellType);
                IWshRuntimeLibrary.IWshShortcut link = shell.CreateShortcut(linkPathName);

                string pathOnly = link.TargetPath;
                return link.WorkingDirectory;
            }
            return "";
        }
        /// <summary>
        /// Walks depth-first with an explicit stack, so a deep tree doesn't deepen the call stack.
        /// A directory whose listing fails is skipped together with everything beneath it, because
        /// the continue comes before its subfolders are pushed. The first file matching either
        /// shortcut name ends the whole search. The result joins the shortcut's working directory
        /// with the fixed PDF name, so an empty working directory gives just the bare file name.
        /// </summary>
        static string SearchForO86OnlineDocument(string root)
        {
            Stack<string> dirs = new Stack<string>(20);

            if (!System.IO.Directory.Exists(root))
            {
                return "";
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

                // Subfolders are pushed only after this folder's files are checked, so a match in
                // a parent is found before any of its children; the last subfolder pushed is
                // visited next.
                foreach (string str in subDirs)
                    dirs.Push(str);
            }
            return "";
        }
        /// <summary>
        /// The order of the passes sets precedence. The application-folder passes overwrite, so
        /// their copies stand against the later non-overwriting previous-version passes. Exceptions
        /// from listing strApplicationFolder's subfolders are not caught and reach the caller.
        /// </summary>
        public static void MigrateOldFiles(string strApplicationFolder, string strDatabaseFolder, string strTempFolder, Boolean bKeepOldSettings, InstallConfigureation oCongfiguration)
		{
			// This is plain concatenation, so strTempFolder has to carry its own leading
			// separator; e.g. "C:\Data" + "\Temp" gives "C:\Data\Temp".
			string strCommonFolder = strDatabaseFolder + strTempFolder;

            //----------------------- version 9.0.0--------------------------
            //All files should be retrived from Commom application Data not from LocaApplicationdata, so replace right now and then call the function.
            string strAllUserFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string strLocalAppFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Rewrites the user's local application data prefix to the all-users one, keeping the
            // rest of the path; a path without that prefix is left unchanged.
            strCommonFolder = strCommonFolder.Replace(strLocalAppFolder, strAllUserFolder);
            //-------------------------------------------------------------
            List<string> lstFileName = FilesInFolder(strCommonFolder);

            // Assigning Attributes replaces the whole set, so the folder ends up with exactly
            // Hidden plus Directory, and a ReadOnly flag, for example, is cleared.
            if (System.IO.Directory.Exists(strCommonFolder))
            {
                DirectoryInfo di = new DirectoryInfo(strCommonFolder);
                di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
            }

			// If the common folder was missing, lstFileName is empty and every pass below copies
			// nothing; bDeleteSourceFile false makes each pass copy rather than move.
			bool bOverwrite = true;
			bool bDeleteSourceFile = false;
            //
			MoveFileListFromFolderToFolder(lstFileName, strApplicationFolder, strDatabaseFolder, bOverwrite, bDeleteSourceFile);
			//
			string[] sFolders = System.IO.Directory.GetDirectories(strApplicationFolder, "*",
				System.IO.SearchOption.AllDirectories);
			// Subfolders at every depth are visited in GetDirectories order; with overwrite on, a
			// name present in several of them ends up as the copy from the last one visited.
			foreach(string strFolder in sFolders)
			{
				MoveFileListFromFolderToFolder(lstFileName, strFolder, strDatabaseFolder, bOverwrite, bDeleteSourceFile);
			}
			//
			if(bKeepOldSettings == true)
			{
                //Second try if you find the database directory before  , but put first option be last one to remember most early version
                int iVersionsBefore = 1;
                // Steps back one major version first and tries two back only when neither
                // candidate folder for the first one exists; e.g. with major version 10 it tries
                // 9, then 8.
                if(!KeepDataFromPreviousVersion(strDatabaseFolder, oCongfiguration, lstFileName, iVersionsBefore))
                {                
                    iVersionsBefore = 2;
                    KeepDataFromPreviousVersion(strDatabaseFolder, oCongfiguration, lstFileName, iVersionsBefore);
                }
			}
			// When old settings are kept, files already in the database folder stay and the common
			// folder only fills gaps; otherwise its copies replace them.
			bOverwrite = ! bKeepOldSettings;
			bDeleteSourceFile = false;
			MoveFileListFromFolderToFolder(lstFileName, strCommonFolder, strDatabaseFolder, bOverwrite, bDeleteSourceFile);
		}
        /// <summary>
        /// Deletes a fixed set of names from the top of the database folder; absent names are
        /// skipped, and a failing delete throws to the caller.
        /// </summary>
        public static void RemoveUselessFiles(string strDatabaseFolder)
        {
            List<string> lstFileName = new List<string>();
            //
            lstFileName.Add("ulumbup_sp.cwb");
            lstFileName.Add("ulumbup_sp.cww");
            lstFileName.Add("ulumcoll_sp.cwc");
            lstFileName.Add("ulummajs_sp.cwb");
            lstFileName.Add("ulummajs_sp.cwj");
            lstFileName.Add("ulumpost_sp.cwc");
            lstFileName.Add("ulumwall_sp.cww");
            //
            foreach (string strFile in lstFileName)
            {
                string strFilePath = strDatabaseFolder + "\\" + strFile;
                if(File.Exists(strFilePath))
                    File.Delete(strFilePath);
            }
        }
        #region private function
        /// <summary>
        /// Swaps the whole "\&lt;major&gt;\" path segment for an earlier one; e.g. major 10 with
        /// iVersionsBefore 1 turns "...\10\Data" into "...\9\Data". Returns true when that folder
        /// exists.
        /// </summary>
        static bool IsPreviousVersionExists(string strDatabaseFolder, InstallConfigureation oCongfiguration, List<string> lstSizerSettingFileName, int iVersionsBefore)
        {
            int iPreveousMajorVersion = oCongfiguration.m_iMajorVersion - iVersionsBefore;
            string strPreviousDatabaseFolder = strDatabaseFolder.Replace("\\" + oCongfiguration.m_iMajorVersion.ToString() + "\\", "\\" + iPreveousMajorVersion.ToString() + "\\");

            if (System.IO.Directory.Exists(strPreviousDatabaseFolder))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the listed names from an earlier version into strDatabaseFolder without
        /// overwriting. It tries the local application data form of the path first, then the
        /// all-users form, so the first folder to supply a name wins. Returns true once either
        /// folder exists, even if no file was copied. Any exception ends the attempt and returns
        /// whatever was set so far.
        /// </summary>
        static bool KeepDataFromPreviousVersion(string strDatabaseFolder, InstallConfigureation oCongfiguration, List<string> lstSizerSettingFileName, int iVersionsBefore)
        {
            bool bDataCopyied = false;
            try
            {
                int iPreveousMajorVersion = oCongfiguration.m_iMajorVersion - iVersionsBefore;
                // The match is "\<major>" with no trailing separator; e.g. major 10, one version
                // back, turns "...\10\Data" into "...\9\Data".
                string strPreviousDatabaseFolder = strDatabaseFolder.Replace("\\" + oCongfiguration.m_iMajorVersion.ToString(), "\\" + iPreveousMajorVersion.ToString());
                string strAllUserFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                string strLocalAppFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                // The same earlier-version path moved from all-users to local application data,
                // for versions that kept files there.
                string str64bitPath = strPreviousDatabaseFolder.Replace(strAllUserFolder, strLocalAppFolder); ;
                // for version 8 ---- all information is stored in local app data incorrect but fine since verison 
                // for version 9 --- most information is stored in All user app data but a few in locla app data
                if (System.IO.Directory.Exists(str64bitPath))
                {
                    bool bOverwrite = false;
                    bool bDeleteSourceFile = false;
                    MoveFileListFromFolderToFolder(lstSizerSettingFileName, str64bitPath, strDatabaseFolder, bOverwrite, bDeleteSourceFile);
                    bDataCopyied = true;
                }
                //
                if (System.IO.Directory.Exists(strPreviousDatabaseFolder))
                {
                    bool bOverwrite = false;
                    bool bDeleteSourceFile = false;
                    MoveFileListFromFolderToFolder(lstSizerSettingFileName, strPreviousDatabaseFolder, strDatabaseFolder, bOverwrite, bDeleteSourceFile);
                    bDataCopyied = true;
                }
            }
            catch(Exception)
            {
                
            }
            return bDataCopyied;
        }
		/// <summary>
		/// Returns bare file names from the top level only, without subfolders, and an empty list
		/// when the folder is missing.
		/// </summary>
		public static List<string> FilesInFolder(string strFolderPath)
		{
			List<string> lstFileName = new List<string>();
			if ( ! System.IO.Directory.Exists(strFolderPath))
				return lstFileName;
			DirectoryInfo diSource = new DirectoryInfo(strFolderPath);
			FileInfo[] afiSource = diSource.GetFiles("*.*");
			foreach (FileInfo fiSource in afiSource)
			{
				string strFileName = fiSource.Name;		// Be careful, so not get path
				lstFileName.Add(strFileName);
			}
			return lstFileName;
		}
		/// <summary>
		/// Joins each name onto both folders with a backslash, then copies or moves that file. An
		/// exception for one name is swallowed and the loop moves on, so the caller gets no failure
		/// report.
		/// </summary>
		public static void MoveFileListFromFolderToFolder(List<string> lstFiles,
			string strFolderSource, string strFolderTarget,
			Boolean bOverwriteTarget, bool bDeleteSourceFile)
		{
			foreach (string strName in lstFiles)
			{
				try
				{
					string strFilePathSource = strFolderSource + "\\" + strName;
					string strFilePathTarget = strFolderTarget + "\\" + strName;
					if ( ! File.Exists(strFilePathSource))
						continue;		// if source not exist , go to next file
					bool bFilePathTargetExist = File.Exists(strFilePathTarget);
					// Attributes such as ReadOnly are cleared first so the existing target can be
					// deleted or renamed.
					if (bFilePathTargetExist && bOverwriteTarget)
					{
						File.SetAttributes(strFilePathTarget, FileAttributes.Normal);
						// if it is Holddowns database , save it to HolddownsBackup.mdb, because it is openned in new version
						if (string.Equals(strName, 
							"Holddowns.mdb", StringComparison.OrdinalIgnoreCase))
						{
							// An existing Holddowns.mdb is renamed to HolddownsBackup.mdb,
							// replacing any earlier backup, instead of being deleted.
							string strBackupPath = strFolderTarget + "\\HolddownsBackup.mdb";
							if (File.Exists(strBackupPath))
								File.Delete(strBackupPath);
							File.Move(strFilePathTarget, strBackupPath);
						}
						else
							File.Delete(strFilePathTarget);
					}
					// The target is kept; with bDeleteSourceFile set, the source is still removed
					// even though nothing was copied.
					if (bFilePathTargetExist && ! bOverwriteTarget)
					{
						if (bDeleteSourceFile)
							File.Delete(strFilePathSource);
						continue;		// if exist we should not overwrite, go to next file
					}
					if (bDeleteSourceFile)
						File.Move(strFilePathSource, strFilePathTarget);
					else
					{
						// The copy is skipped only when the lowercased source path contains both
						// "floors.wss" and "backup"; e.g. "...\Floors.wss" is copied,
						// "...\FloorsBackup\floors.wss" is not.
						bool bIsFloors = strFilePathSource.ToLower().Contains("floors.wss");
						bool bIsBackup = strFilePathSource.ToLower().Contains("backup");
						if ( ! bIsFloors || ! bIsBackup)
							File.Copy(strFilePathSource, strFilePathTarget);
					}
				}
				catch (Exception)
				{
				}
			}
		}
		#endregion

	}
}
