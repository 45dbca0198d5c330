/*
 * Builds the score board dialog; its controls are public so a caller can fill them in.
 */
using System;
using System.Windows.Forms;

namespace AndOrXor
{
    //スコアボード
    public partial class frmScoreBoard : Form
    {
        public frmScoreBoard()
        {
            InitializeComponent();
        }
    }
}
