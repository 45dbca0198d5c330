/*
 * Builds the version dialog, filling the product, version and company labels from this assembly's
 * own attributes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace AndOrXor
{
    //バージョン情報
    public partial class frmVersion : Form
    {
        public frmVersion()
        {
            InitializeComponent();

            //アセンブリから製品名、バージョン、会社名を取得
            Assembly asm = typeof(frmVersion).Assembly;
            // Both attribute reads need the attribute to be present on the assembly; without it
            // the cast gives null and reading Product or Company throws.
            lblProduct.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute))).Product;
            lblVersion.Text = "Version " + asm.GetName().Version.ToString();
            lblCompany.Text = ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyCompanyAttribute))).Company;
        }
    }
}
