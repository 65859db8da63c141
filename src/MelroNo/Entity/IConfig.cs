/*
 * Exposes two settable strings and a read-only SFTP settings object to implementers.
 */
namespace MelroNo.Entity
{
    public interface IConfig
    {
        string AppData1
        {
            get; set;
        }
        string AppData2
        {
            get; set;
        }
        ISFTP SFTP
        {
            get;
        }
    }
}
