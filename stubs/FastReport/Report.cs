// Stand-in for the FastReport report engine (FastReport.dll): keeps the template name, data and parameters a report is given and shows them in a plain window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace FastReport
{
    public class Report : IDisposable
    {
        /// <summary>The template file given to Load (it may not exist yet); it is not read (the .frx layout is not rendered).</summary>
        public string FileName { get; private set; }

        /// <summary>Registered data, by the name given to RegisterData (a DataTable or an IEnumerable).</summary>
        public Dictionary<string, object> DataSources { get; } = new Dictionary<string, object>();

        /// <summary>Parameter values, by the name given to SetParameterValue.</summary>
        public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();

        public PrintSettings PrintSettings { get; } = new PrintSettings();

        public bool IsPrepared { get; private set; }

        public void Load(string fileName)
        {
            FileName = fileName;
        }

        public void RegisterData(DataTable data, string name)
        {
            DataSources[name] = data;
        }

        public void RegisterData(IEnumerable data, string name)
        {
            DataSources[name] = data;
        }

        public void SetParameterValue(string complexName, object value)
        {
            Parameters[complexName] = value;
        }

        public bool Prepare()
        {
            IsPrepared = true;
            return true;
        }

        public void Show()
        {
            Prepare();
            PencereAc("ReportPreview", "Önizleme");
        }

        /// <summary>The designer window: the same listing, under the name ReportDesigner.</summary>
        public void Design()
        {
            PencereAc("ReportDesigner", "Tasarım");
        }

        /// <summary>Printing goes to the preview window, titled with the printer and copy count.</summary>
        public void PrintPrepared()
        {
            PencereAc("ReportPreview", "Yazdır - " + (string.IsNullOrEmpty(PrintSettings.Printer) ? "varsayılan yazıcı" : PrintSettings.Printer) + " x" + PrintSettings.Copies);
        }

        public void Dispose()
        {
        }

        /// <summary>Text listing the template name, the parameters and each data source with its row count.</summary>
        string Ozet()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Rapor: " + FileName);
            sb.AppendLine();
            sb.AppendLine("Parametreler:");
            foreach (var p in Parameters)
                sb.AppendLine("  " + p.Key + " = " + p.Value);
            sb.AppendLine();
            sb.AppendLine("Veri kaynakları:");
            foreach (var d in DataSources)
                sb.AppendLine("  " + d.Key + ": " + Tablo(d.Value).Rows.Count + " satır");
            return sb.ToString();
        }

        void PencereAc(string ad, string baslik)
        {
            using (var form = new Form())
            {
                form.Name = ad;
                form.Text = baslik + " - " + System.IO.Path.GetFileName(FileName ?? "");
                form.Tag = this;
                form.Size = new Size(800, 600);
                form.StartPosition = FormStartPosition.CenterScreen;
                var sekmeler = new TabControl { Dock = DockStyle.Fill };
                var ozet = new TabPage("Özet");
                ozet.Controls.Add(new TextBox
                {
                    Multiline = true,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Both,
                    Dock = DockStyle.Fill,
                    Text = Ozet()
                });
                sekmeler.TabPages.Add(ozet);
                foreach (var d in DataSources)
                {
                    var sayfa = new TabPage(d.Key);
                    sayfa.Controls.Add(new DataGridView
                    {
                        Dock = DockStyle.Fill,
                        ReadOnly = true,
                        AllowUserToAddRows = false,
                        DataSource = Tablo(d.Value)
                    });
                    sekmeler.TabPages.Add(sayfa);
                }
                form.Controls.Add(sekmeler);
                if (ad == "ReportDesigner")
                {
                    var kaydet = new Button { Name = "btnKaydet", Text = "Kaydet", Dock = DockStyle.Bottom };
                    kaydet.Click += (s, e) => Kaydet();
                    form.Controls.Add(kaydet);
                }
                form.ShowDialog();
            }
        }

        /// <summary>The designer's Save: writes a plain .frx naming the data sources and parameters to the loaded file name.</summary>
        public void Kaydet()
        {
            if (string.IsNullOrEmpty(FileName))
                return;
            var yol = FileName.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(yol));
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report>\r\n  <Dictionary>\r\n");
            foreach (var d in DataSources)
                sb.AppendLine("    <TableDataSource Name=\"" + System.Security.SecurityElement.Escape(d.Key) + "\"/>");
            foreach (var p in Parameters)
                sb.AppendLine("    <Parameter Name=\"" + System.Security.SecurityElement.Escape(p.Key) + "\"/>");
            sb.Append("  </Dictionary>\r\n</Report>\r\n");
            System.IO.File.WriteAllText(yol, sb.ToString());
        }

        /// <summary>A DataTable as it is, or a table made from the public properties of the items of a list.</summary>
        static DataTable Tablo(object veri)
        {
            if (veri is DataTable dt)
                return dt;
            var tablo = new DataTable();
            var ogeler = ((IEnumerable)veri).Cast<object>().ToList();
            var ilk = ogeler.FirstOrDefault(o => o != null);
            if (ilk == null)
                return tablo;
            var ozellikler = ilk.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).ToArray();
            foreach (var p in ozellikler)
                tablo.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (var o in ogeler)
                tablo.Rows.Add(ozellikler.Select(p => o == null ? DBNull.Value : (p.GetValue(o) ?? DBNull.Value)).ToArray());
            return tablo;
        }
    }

    public class PrintSettings
    {
        public bool ShowDialog { get; set; } = true;
        public string Printer { get; set; } = "";
        public int Copies { get; set; } = 1;
    }
}
