/*
 * Turns the single installer argument into an InstallConfigureation. It splits the string on "<>"
 * into the target folder, a second field, the version, the install type and an optional silent
 * flag. It parses the numbers and builds the data folder under the common application data path
 * from the install type and major version. Program.Main calls it first and uses the result to
 * choose a form and the later steps. Malformed input is not caught here and throws back to the
 * caller.
 */
using System;
using System.IO;

namespace MigrationOptions
{
	public class ParameterParser
	{
		/// <summary>
		/// Expects args[0] shaped like "target&lt;&gt;x&lt;&gt;version&lt;&gt;type" with an
		/// optional "&lt;&gt;flag" at the end. Example:
		/// "C:\App\&lt;&gt;x&lt;&gt;12.1&lt;&gt;3&lt;&gt;1" gives target "C:\App\", major 12, minor
		/// 1, type 3 (Nordic_Csa_Expanded) and a silent deploy.
		/// </summary>
		public static InstallConfigureation GetInstallationParameter( string[] args )
		{
		    try
		    {
		        // The raw argument is written to a public file, and any failure there is
		        // swallowed. That includes an empty args array, which still throws at the first
		        // IndexOf below.
		        System.IO.File.WriteAllText( @"C:\Users\Public\FileUtilArgs.txt", args[0] );
		    }
		    catch( Exception e )
		    {}
        
		    string delemiterString = "<>";
		    int idxDelemiter = args[0].IndexOf( delemiterString );
		    // Each search starts two characters past the previous delimiter, which is the
		    // delimiter's length, so the fields are found in order. With fewer than four fields an
		    // index comes back -1 and a Substring below throws.
		    int idxMajorVersion = args[0].IndexOf( delemiterString, idxDelemiter + 2 );
		    int idxInstallType = args[0].IndexOf( delemiterString, idxMajorVersion + 2 );

		    int idxSilentMigration = args[0].IndexOf( delemiterString, idxInstallType + 2 );
        
		    string _strTargetFolder = args[0].Substring( 0, idxDelemiter );
		    string _strDatabaseFolder = args[0].Substring( idxDelemiter + 2, idxMajorVersion - idxDelemiter - 2 );
		    string _strVersion = args[0].Substring( idxMajorVersion + 2, idxInstallType - idxMajorVersion - 2 );
		    // The parsed second field is replaced here. The data folder always starts at the
		    // machine's common application data path, and the switch appends to it.
		    _strDatabaseFolder = System.Environment.GetFolderPath( System.Environment.SpecialFolder.CommonApplicationData );
		    // Without a fifth field, idxSilentMigration is -1 and the type runs to the end of the
		    // string. The if below trims the type when a flag follows.
		    string _strInstallType = args[0].Substring( idxInstallType + 2 );
		    string _strSilentMigration = string.Empty;
		    if( idxSilentMigration > 0 )
		    {
		        _strInstallType = args[0].Substring( idxInstallType + 2, idxSilentMigration - idxInstallType - 2 );
		        _strSilentMigration = args[0].Substring( idxSilentMigration + 2 );
		    }

		    InstallConfigureation installConfiguration = new InstallConfigureation();
		    // int.Parse throws on non-numeric text. The cast accepts any integer, so an
		    // out-of-range number yields an InstallType with no named member.
		    int iInstallType = int.Parse( _strInstallType );
		    installConfiguration.m_eType = (InstallType)iInstallType;

		    // A version with no dot gives minor 0, and parts after the second are ignored, so
		    // "12.1.5" yields 12 and 1.
		    string[] tokens = _strVersion.Split( '.' );
		    int iMajorVersion = int.Parse( tokens[0] );
		    int iMinorVersion = 0;
		    if( tokens.Length > 1 )
		    {
		        iMinorVersion = int.Parse( tokens[1] );
		    }

		    installConfiguration.m_iMajorVersion = iMajorVersion;
		    installConfiguration.m_iMinorVersion = iMinorVersion;

		    // The folder uses only the major version, so 12.0 and 12.1 share their data. Sizer
		    // USA, Generic USA and the Sizer patch all resolve to the same GALNOZO\USA folder.
		    switch( installConfiguration.m_eType )
		    {
		        case InstallType.Nordic_Csa_Standard :
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\Nordic\\Canada\\" + iMajorVersion.ToString() + "\\Standard";
		            break;
		        case InstallType.Nordic_Csa_Internal :
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\Nordic\\Canada\\" + iMajorVersion.ToString() + "\\Internal";
		            break;
		        case InstallType.Nordic_Csa_Expanded :
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\Nordic\\Canada\\" + iMajorVersion.ToString() + "\\Expanded";
		            break;
		        case InstallType.Nordic_Nds_Internal:
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\Nordic\\USA\\" + iMajorVersion.ToString() + "\\Internal";
		            break;
		        case InstallType.Nordic_Nds_Standard:
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\Nordic\\USA\\" + iMajorVersion.ToString() + "\\Standard";
		            break;
		        case InstallType.Nordic_Nds_Expanded:
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\Nordic\\USA\\" + iMajorVersion.ToString() + "\\Expanded";
		            break;
		        case InstallType.Global_Csa_Standard:
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\Global\\Canada\\" + iMajorVersion.ToString() + "\\Standard";
		            break;
		        case InstallType.Global_Nds_Standard:
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\Global\\USA\\" + iMajorVersion.ToString() + "\\Standard";
		            break;
		        case InstallType.Web_Joist_Nds_Standard:
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\WebJoist\\USA\\" + iMajorVersion.ToString() + "\\Standard";
		            break;
		        case InstallType.Web_Joist_Nds_Internal:
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\WebJoist\\USA\\" + iMajorVersion.ToString() + "\\Internal";
		            break;
		        case InstallType.TelvaTia_Nds_Standard:
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\TelvaTia\\USA\\" + iMajorVersion.ToString() + "\\Standard";
		            break;
		        case InstallType.Western_Elletix_Csa_Standard:
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\WesternElletix\\Canada\\" + iMajorVersion.ToString() + "\\Standard";
		            break;
		        case InstallType.Western_Elletix_Csa_Internal:
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\WesternElletix\\Canada\\" + iMajorVersion.ToString() + "\\Internal";
		            break;   
		        // The Generic, Sizer and Educators folders end at the major version, with no
		        // Standard, Internal or Expanded subfolder.
		        case InstallType.Generic_USA :
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\GALNOZO\\USA\\" + iMajorVersion.ToString();
		            break;
		        case InstallType.Generic_CSA :
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\GALNOZO\\Canada\\" + iMajorVersion.ToString();
		            break;    
		        case InstallType.Sizer_USA_Standard :
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\GALNOZO\\USA\\" + iMajorVersion.ToString();
		            break;
		        case InstallType.Sizer_CSA_Standalone :
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\GALNOZO\\Canada\\" + iMajorVersion.ToString();
		            break;    
		        case InstallType.Generic_USA_Educational :
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\Educators\\USA\\" + iMajorVersion.ToString();
		            break;
		        case InstallType.Generic_CSA_Educational :
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\Educators\\Canada\\" + iMajorVersion.ToString();
		            break;
		        case InstallType.Desing_Office_Sizer_Patch :
		            _strDatabaseFolder = _strDatabaseFolder + "\\Woodworks\\GALNOZO\\USA\\" + iMajorVersion.ToString();
		            break;
		    }

		    // Types with no case above, such as Unkown, keep the bare common application data path
		    // as their data folder.
		    installConfiguration.m_strTargetFoler = _strTargetFolder;
		    installConfiguration.m_strDatabaseFolder = _strDatabaseFolder;
		    // Any fifth field asks for a silent deploy.
		    installConfiguration.m_bSilentDeploy = _strSilentMigration.Length > 0;

		    return installConfiguration;
		}

	}
}
