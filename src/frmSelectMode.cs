/*
 * Builds the level dialog; its radio buttons are public so a caller can read or set them.
 */
using System;
using System.Windows.Forms;

namespace AndOrXor
{
    //難易度選択
    public partial class frmSelectMode : Form
    {
        public frmSelectMode()
        {
            InitializeComponent();
        }
    }
}
