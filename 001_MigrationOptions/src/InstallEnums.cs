/*
 * Defines the install variants that arrive by number on the command line, and the indexes of the
 * settings kept on a silent deploy.
 */
namespace MigrationOptions
{
	/// <summary>
	/// Parsed values are cast from an integer without a range check, so member order fixes each
	/// number's meaning: Unkown is -1 and the rest count from 0, so 3 is Nordic_Csa_Expanded.
	/// </summary>
	public enum InstallType
	{
		Unkown = -1,
		Nordic_Csa_Standard, //0
		Global_Csa_Standard,
		Nordic_Csa_Internal,
		Nordic_Csa_Expanded,
		Nordic_Nds_Standard,
		Nordic_Nds_Internal,
		Nordic_Nds_Expanded,
		Global_Nds_Standard,
		Generic_USA,
		Sizer_USA_Standard,
		Generic_USA_Educational,
		Generic_CSA_Educational,
		Generic_CSA,
		Sizer_CSA_Standalone,
		Web_Joist_Nds_Standard,
		TelvaTia_Nds_Standard,
		Western_Elletix_Csa_Standard,
		Western_Elletix_Csa_Internal,
		Desing_Office_Sizer_Patch,
		Web_Joist_Nds_Internal,
		/// <summary>
		/// Number_Of equals 20, the count of real members, and gets no form or data folder.
		/// </summary>
		Number_Of
	};
	public enum SilentDeployVariables
	{
		KEEP_CONNECTIONS_SETTINGS = 0,
		KEEP_SIZER_SETTINGS = 1,
		KEEP_SHEARWALLS_SETTINGS = 2,
		KEEP_STANDARD_SHEARWALLS = 3,
		KEEP_HOLDDOWN_DATABASE = 4,
		KEEP_STANDARD_DATABASE_FILES = 5,
		KEEP_CUSTOM_DATABASE_FILES = 6,
		NORDIC_RESIDENTIAL_SETTING = 7,
		NORDIC_IMPERIAL_SETTING = 8,
		/// <summary>
		/// Equals the count of the nine options above.
		/// </summary>
		NUMBER_OF_SILENT_DEPLOY_VARIABLES = 9


	};
}
