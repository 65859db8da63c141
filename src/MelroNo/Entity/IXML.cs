/*
 * Top of the chain IXML.Settings.Config.SFTP; each link is get-only.
 */
namespace MelroNo.Entity
{
     public interface IXML
    {
        ISettings Settings
        {
            get;
        }
    }
}
