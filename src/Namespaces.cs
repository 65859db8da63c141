// Namespaces that first-commit files import with a using line but that hold no type this
// program needs. Declared empty so those using lines stay as written.
namespace TelraDex.Interface { }
namespace MelroNo.AccountReceive { }
namespace MelroNo.BOBii { }
namespace MelroNo.Provider { }
namespace MelroNo.DataSources.DALTETECDataSetTableAdapters { }
namespace MelroNo.IntecrationInvoice.DRAVIDOR { }
namespace MelroNo.Logger { }
namespace MelroNo.Entity.Logo_EInvoice_Integration { }
namespace MelroNo.Entity.Logo_Paysmart_Integration { }
namespace MelroNo.Entity.Modal { }
namespace MelroNo.Tables { }
namespace MimeRex.ServiceClient { }
namespace MelroNo.Class.Model { }
namespace MelroNo.Function { }
namespace EBelge.Entity { }
namespace UBL_TR_H1 { }
namespace MelroNo.Entity.Enum { }
namespace MelroNo.IntegrationContactProm { }
