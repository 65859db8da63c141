/*
 * Holds settable user name and password strings and a port typed as object.
 */
namespace MelroNo.Entity
{
     public interface ISFTP
    {
        string UserName
        {
            get; set;
        }
        string PassWord
        {
            get; set;
        }
        object Port
        {
            get; set;
        }
    }
}
