/*
 * Read-only access to an IConfig; IXML reaches its config through this.
 */
namespace MelroNo.Entity
{
     public interface ISettings
    {
        IConfig Config
        {
            get;
        }
    }
}
