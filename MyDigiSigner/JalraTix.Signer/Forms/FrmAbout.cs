using System;
using System.Reflection;
using JalraTix.Toolkit.ASFormsTemplate;

namespace JalraTix.Signer
{
    public partial class FrmAbout : FrmBase
    {
        public FrmAbout()
        {
            InitializeComponent();

            Assembly assembly = typeof(FrmAbout).Assembly;
            // GetCustomAttribute returns null when the attribute is missing, and reading Product
            // would then throw.
            lblProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            lblVersion.Text = "Version " + assembly.GetName().Version;
            lblCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
        }
    }
}
