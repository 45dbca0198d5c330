/*
 * Builds the dialog that shows the fixed how-to-play text.
 */
using System;
using System.Windows.Forms;

namespace AndOrXor
{
    //チュートリアル
    public partial class frmTutorial : Form
    {
        public frmTutorial()
        {
            InitializeComponent();
        }
    }
}
