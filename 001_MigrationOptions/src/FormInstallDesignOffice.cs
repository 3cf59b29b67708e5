namespace MigrationOptions
{
    /// <summary>
    /// Installation dialog of the Generic (Design Office) editions. It keeps the simplified
    /// dialog's defaults for these types: upgrade or full install, saved selection, silent deploy
    /// and the same migration.
    /// </summary>
    public class FormInstallDesignOffice : FormInstallTypeSimplified
    {
        public FormInstallDesignOffice(InstallConfigureation oConfiguration)
            : base(oConfiguration)
        {
        }
    }
}
