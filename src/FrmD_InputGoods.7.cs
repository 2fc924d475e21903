#region

using Frame;

#endregion

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        public FrmD_InputGoods()
        {
            // Runs after the base dialog builds the panels these fields join.
            InitializeComponent();
        }
    }
}
