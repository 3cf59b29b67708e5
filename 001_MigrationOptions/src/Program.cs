/*
 * Parses the installer argument, shows the form that matches the install type, and does
 * machine-wide steps after that form closes. For the two generic types it deletes four Start-menu
 * shortcuts. For Generic_CSA it copies a design-code PDF into the install folder. For every type
 * it refreshes trusted root certificates and adds a certificate file from the install folder to a
 * local machine store. Errors in the copy and certificate steps are swallowed.
 */
using System;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security.AccessControl;



namespace MigrationOptions
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main( string[] args )
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault( false );
        
			InstallConfigureation _config = ParameterParser.GetInstallationParameter( args );

			// Application.Run blocks until the form closes, so every step below runs afterwards.
			// Types matching no branch, such as Unkown, show no form and go straight to those
			// steps.
			if( (_config.m_eType == InstallType.Nordic_Csa_Standard) || (_config.m_eType == InstallType.Nordic_Csa_Internal) || (_config.m_eType == InstallType.Nordic_Csa_Expanded) 
				|| (_config.m_eType == InstallType.Nordic_Nds_Internal) || (_config.m_eType == InstallType.Nordic_Nds_Standard) || (_config.m_eType == InstallType.Nordic_Nds_Expanded)
				|| (_config.m_eType == InstallType.Global_Csa_Standard) || (_config.m_eType == InstallType.Global_Nds_Standard) || (_config.m_eType == InstallType.Web_Joist_Nds_Standard)
				|| (_config.m_eType == InstallType.Web_Joist_Nds_Internal) || (_config.m_eType == InstallType.TelvaTia_Nds_Standard) || (_config.m_eType == InstallType.Western_Elletix_Csa_Standard) || (_config.m_eType == InstallType.Western_Elletix_Csa_Internal) )
			{
				Application.Run( new FormInstallTypeSimplified( _config ) );
			}
			else if( (_config.m_eType == InstallType.Generic_USA) || (_config.m_eType == InstallType.Generic_USA_Educational) || (_config.m_eType == InstallType.Generic_CSA_Educational) || (_config.m_eType == InstallType.Generic_CSA) )
			{
				Application.Run( new FormInstallDesignOffice( _config ) );
			}
			else if( (_config.m_eType == InstallType.Sizer_USA_Standard) || (_config.m_eType == InstallType.Sizer_CSA_Standalone) || (_config.m_eType == InstallType.Desing_Office_Sizer_Patch) )
			{
				Application.Run( new FormInstallSizer( _config ) );
			}
			

			#region Remove Shortcut
			if( _config.m_eType == InstallType.Generic_CSA || _config.m_eType == InstallType.Generic_USA )
			{
				// Each path is the common Start menu Programs folder, then a per-type subfolder,
				// then the shortcut's file name. The same build follows for four shortcuts.
				string Shortcut = Environment.GetFolderPath( Environment.SpecialFolder.CommonStartMenu ) +
								  @"\Programs\";

				if(_config.m_eType == InstallType.Generic_CSA)
				{
					Shortcut += "WoodWorks 2020 (Canada)\\";
				}
				else if(_config.m_eType == InstallType.Generic_USA)
				{
					Shortcut += "WoodWorks 2023 (USA)\\";
				}

				Shortcut += "Sizer.lnk";

				string ShortcutShearWall = System.Environment.GetFolderPath( System.Environment.SpecialFolder.CommonStartMenu ) +
								  @"\Programs\";
				if(_config.m_eType == InstallType.Generic_CSA)
				{
					ShortcutShearWall += "WoodWorks 2020 (Canada)\\";
				}
				else if(_config.m_eType == InstallType.Generic_USA)
				{
					ShortcutShearWall += "WoodWorks 2023 (USA)\\";
				}
				ShortcutShearWall += "Shearwalls.lnk";

				string ShortcutConnection = System.Environment.GetFolderPath( System.Environment.SpecialFolder.CommonStartMenu ) +
								  @"\Programs\";
				if(_config.m_eType == InstallType.Generic_CSA)
				{
					ShortcutConnection += "WoodWorks 2020 (Canada)\\";
				}
				else if(_config.m_eType == InstallType.Generic_USA)
				{
					ShortcutConnection += "WoodWorks 2023 (USA)\\";
				}
				ShortcutConnection += "Connections.lnk";

				string ShortcutDatabaseEditor = System.Environment.GetFolderPath( System.Environment.SpecialFolder.CommonStartMenu ) +
								  @"\Programs\";
				if(_config.m_eType == InstallType.Generic_CSA)
				{
					ShortcutDatabaseEditor += "WoodWorks 2020 (Canada)\\";
				}
				else if(_config.m_eType == InstallType.Generic_USA)
				{
					ShortcutDatabaseEditor += "WoodWorks 2023 (USA)\\";
				}
				ShortcutDatabaseEditor += "Database Editor.lnk";

				// Exists skips shortcuts that are absent. An exception from Delete is not caught
				// and ends Main before the later steps.
				if( System.IO.File.Exists( Shortcut ) == true )
				{
					System.IO.File.Delete( Shortcut );
				}
				if( System.IO.File.Exists( ShortcutShearWall ) == true )
				{
					System.IO.File.Delete( ShortcutShearWall );
				}
				if( System.IO.File.Exists( ShortcutConnection ) == true )
				{
					System.IO.File.Delete( ShortcutConnection );
				}
				if( System.IO.File.Exists( ShortcutDatabaseEditor ) == true )
				{
					System.IO.File.Delete( ShortcutDatabaseEditor );
				}
			}
			#endregion;

			#region Copy the CSA O86 guide book
			if(_config.m_eType == InstallType.Generic_CSA)
			{
				// An empty result skips the copy. The case-sensitive comparison stops the file
				// being copied onto itself.
				string strOShotPath = FileUtility.GetOnlineDesignCodePdfPath();
				if( strOShotPath.Length > 0 )
				{
					string strCSAO86Guide = _config.m_strTargetFoler + "\\CSA\\CSA O86 Online.pdf";
					if( strOShotPath != strCSAO86Guide )
					{
						try
						{
							// File.Copy without overwrite throws when the guide already exists.
							// That error and any other is ignored, so an existing copy is kept.
							System.IO.File.Copy( strOShotPath, strCSAO86Guide );
						}
						catch{};
					}
				}
			}
			#endregion;

			#region Copy the Cert for potential GALNOZO server site

			// Any failure in this block, such as Certutil not starting or the certificate file
			// missing, is swallowed and Main ends normally.
			try
			{
				{
					string rootsFile = System.Environment.GetFolderPath( System.Environment.SpecialFolder.LocalApplicationData ) + @"\roots.sst";
					Process process = new Process();
					ProcessStartInfo startInfo = new ProcessStartInfo();
					startInfo.WindowStyle = ProcessWindowStyle.Hidden;
					startInfo.FileName = "Certutil.exe";
					// Certutil first writes the current root list from Windows Update to roots.sst
					// in local application data. The same Process is then restarted with new
					// arguments to import that file into the root store. WaitForExit keeps the two
					// runs in order.
					startInfo.Arguments = "-generateSSTFromWU \"" + rootsFile + "\"";
					process.StartInfo = startInfo;
					process.Start();
					process.WaitForExit();
					process.StartInfo.Arguments = "-addstore root \"" + rootsFile + "\"";
					process.Start();
					process.WaitForExit();

					// The file name is appended to the target folder with no separator, so it
					// lands inside the folder only when the folder ends in a backslash. It is
					// loaded with an empty password and added to the local machine AddressBook
					// store.
					X509Certificate2 x509certificate2Handle = new X509Certificate2( _config.m_strTargetFoler + "_.compliance.flexnetoperations.crt", string.Empty, X509KeyStorageFlags.MachineKeySet );
					X509Store store = new X509Store( StoreName.AddressBook, StoreLocation.LocalMachine );
					store.Open( OpenFlags.ReadWrite );
					store.Add( x509certificate2Handle );
					store.Close();

				}
                
			}
			catch( Exception ex )
			{
			}

			#endregion
		}
	}
}
