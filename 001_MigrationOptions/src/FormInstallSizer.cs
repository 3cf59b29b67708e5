using System.Windows.Forms;

namespace MigrationOptions
{
    /// <summary>
    /// Installation dialog of the Sizer editions and the Sizer patch. It migrates like the
    /// simplified dialog and, once closed, deletes the obsolete database files.
    /// </summary>
    public class FormInstallSizer : FormInstallTypeSimplified
    {
        public FormInstallSizer(InstallConfigureation oConfiguration)
            : base(oConfiguration)
        {
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            FileUtility.RemoveUselessFiles(m_oCongfiguration.m_strDatabaseFolder);
            base.OnFormClosed(e);
        }
    }
}
