using System;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Hata ayıklayıcı altında açılışta hangi program türüyle çalışılacağını sorar.
    /// </summary>
    public class Debugfrm : Form
    {
        public string programtur;
        readonly ComboBox cbProgramTuru = new ComboBox { Name = "cbProgramTuru", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(12, 12), Width = 200 };
        readonly Button btnTamam = new Button { Name = "btnTamam", Text = "Tamam", Location = new System.Drawing.Point(218, 11) };

        public Debugfrm()
        {
            Name = "Debugfrm";
            Text = "Program Türü";
            ClientSize = new System.Drawing.Size(305, 45);
            cbProgramTuru.Items.AddRange(Enum.GetNames(typeof(ProgramTuru)));
            btnTamam.Click += (s, e) => { programtur = cbProgramTuru.Text == "" ? null : cbProgramTuru.Text; Close(); };
            Controls.Add(cbProgramTuru);
            Controls.Add(btnTamam);
        }
    }
}
