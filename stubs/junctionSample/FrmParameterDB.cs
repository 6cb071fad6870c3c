// Stand-in for the parameter form of an ERP add-on (outside code): an empty form that the
// program's DataAccess.CreateParameterDB can load and show.
using System.Windows.Forms;

namespace junctionSample
{
    public class FrmParameterDB : Form
    {
        public FrmParameterDB()
        {
            Text = "FrmParameterDB";
        }
    }
}
