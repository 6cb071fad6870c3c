// Stand-in for the stock save control of an ERP add-on (outside code): it saves nothing.
using DBAccess.EAI;

namespace junctionSample
{
    public class ClsSTKSaveDBControl : ISTKSaveDBInterface
    {
    }
}
