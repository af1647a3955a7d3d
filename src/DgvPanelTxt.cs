/*
 * Builds and maintains a strip of search TextBoxes above a DataGridView, one per visible column in
 * display order, each lined up with its column's left edge and width. dgvTxtEkle creates an outer
 * panel placed directly above the grid, holding an inner panel as wide as all visible columns
 * together, and hooks grid events that call dgvTxtDuzenle. dgvTxtDuzenle finds that outer panel by
 * name and parent, resizes and repositions the boxes, adds boxes for newly visible columns, and
 * falls back to dgvTxtEkle when it finds no panel. Horizontal scrolling moves the inner panel by
 * the scroll delta so the boxes follow the columns. The static state is shared by all grids: the
 * panel list, the per-panel lists of boxes that held text, the per-grid SQL strings and a flag
 * that pauses relayout.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public static class DgvPanelTxt
    {

        /// <summary>
        /// The outer panel is as tall as its offset above the grid (30 and 30), so its bottom edge
        /// meets the grid's top edge; the box height and top offset are used only when boxes are
        /// first created.
        /// </summary>
        private static int dispanelyuksekligi = 30, dispaneldgvaltbosluk = 30,icpanelyuksekligi=30, aramakutusuyuksekligi=24, aramakutusuustbosluk=0;

        /// <summary>
        /// Every outer panel created, across all grids; lookups match on the name "pnl" + grid name
        /// and, in most places, on the grid's parent too.
        /// </summary>
        static List<Panel> aramapanelleri = new List<Panel>();

        /// <summary>
        /// Holds one SQL string per grid name, written only through sqlEkle.
        /// </summary>
        static Dictionary<string, string> sqller = new Dictionary<string, string>();

        /// <summary>
        /// Keyed by outer panel name; each list collects boxes that already held text when a key
        /// was pressed, and nothing here removes entries from it.
        /// </summary>
        public static Dictionary<string,List<TextBox>> Kutular = new Dictionary<string, List<TextBox>>();

        /// <summary>
        /// While true, dgvTxtDuzenle does nothing, so grid events raised during a data load leave
        /// the boxes untouched and create no panel.
        /// </summary>
        public static bool vericekiliyor = false;
        //ColumnDisplayIndexChanged, yapılarak sütun değiştirilince cakişma olmuyor.

        public static void dgvTxtEkle(DataGridView dgvTemp, Action<object,KeyEventArgs> aramaFonk, object anchor=null) //bir dgv'nin üstüne bakacak textboxları üretir.
        {
            // Every grid change that can move or resize columns re-runs the layout; these handlers
            // pass no anchor, so a panel recreated from them gets the default anchor.
            dgvTemp.ColumnDisplayIndexChanged += (sender, e) => { dgvTxtDuzenle((DataGridView)sender, aramaFonk); };
            dgvTemp.ColumnWidthChanged += (sender, e) => { dgvTxtDuzenle((DataGridView)sender, aramaFonk); };
            dgvTemp.ColumnRemoved += (sender, e) => { dgvTxtDuzenle((DataGridView)sender, aramaFonk); };
            dgvTemp.ColumnAdded += (sender, e) => { dgvTxtDuzenle((DataGridView)sender, aramaFonk); };
            dgvTemp.ColumnStateChanged += (sender, e) => { dgvTxtDuzenle((DataGridView)sender, aramaFonk); };
            dgvTemp.SizeChanged += (sender, e) => { dgvTxtDuzenle((DataGridView)sender, aramaFonk); };
            // After relayout the inner panel is shifted by the scroll delta; relayout never resets
            // the inner panel's Left, so the shifts add up and track the grid's horizontal
            // position.
            dgvTemp.Scroll += (p1,arg) =>
            {
                ScrollEventArgs e = arg;

                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                {
                    dgvTxtDuzenle(dgvTemp, aramaFonk);
                    Panel p = aramapanelleri.FirstOrDefault(x => x.Name == "pnl" + dgvTemp.Name && x.Parent == dgvTemp.Parent);
                    // Example: OldValue 100 and NewValue 120 move the inner panel 20 pixels left;
                    // scrolling back from 120 to 100 moves it 20 right again.
                    if (e.NewValue > e.OldValue) //sağa doğru sürükleme
                    {
                        p.Controls[0].Left -= e.NewValue - e.OldValue;
                    }
                    if (e.NewValue < e.OldValue) // sola doğru sürükleme
                    {
                        p.Controls[0].Left += e.OldValue - e.NewValue;
                    }

                }
            };
                Panel disPanel = new Panel();
                disPanel.Width = dgvTemp.Width;
                disPanel.Height = dispanelyuksekligi;
                // Placed dispaneldgvaltbosluk above the grid and as wide as it, so box offsets
                // inside it match the column positions below.
                disPanel.Top = dgvTemp.Top - dispaneldgvaltbosluk;
                disPanel.Left = dgvTemp.Left;
            if (anchor!=null)
            {
                disPanel.Anchor = (AnchorStyles)anchor;
            }
                Panel icPanel = new Panel();
                icPanel.Height = icpanelyuksekligi;
                // Turns on both grid scroll bars so horizontal scrolling, and with it the Scroll
                // handler above, can happen when the columns are wider than the grid.
                dgvTemp.ScrollBars = System.Windows.Forms.ScrollBars.Both;//dgvnin scrolbarlarının gözükmemesi için veya gözükmesi için
                int toplam = 0;



                // Columns arrive in display order, so toplam is each box's left edge: widths 100,
                // 80 (hidden), 60 give boxes at 0 and 100 and an inner width of 160; hidden
                // columns get no box here.
                foreach (DataGridViewColumn item in SutunDisplayGetir(dgvTemp).Values)
                {
                    if (item.Visible)
                    {
                        TextBox txtTemp = new TextBox();
                        txtTemp.Name = "txt" + item.Name;
                        txtTemp.Width = item.Width;
                        txtTemp.Height = aramakutusuyuksekligi;
                        txtTemp.Top = aramakutusuustbosluk;
                        txtTemp.Left = toplam;
                        txtTemp.BackColor = Color.LemonChiffon;
                    txtTemp.AutoCompleteMode = AutoCompleteMode.Suggest;
                        txtTemp.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        toplam += item.Width;
                    aramaIsleyicileriEkle(txtTemp, aramaFonk);
                        icPanel.Controls.Add(txtTemp);
                    }
                }
                // The inner panel can be wider than the outer one, which clips it; scrolling
                // slides it rather than resizing it.
                icPanel.Width = toplam;
                icPanel.Name = "pnl" + dgvTemp.Name;
                disPanel.Name = "pnl" + dgvTemp.Name;
                dgvTemp.Parent.Controls.Add(disPanel);
                disPanel.Controls.Add(icPanel);
                aramapanelleri.Add(disPanel);
            // The guard keeps a second panel for the same grid name from throwing on Add, and that
            // panel shares the existing list.
            if (!Kutular.ContainsKey(disPanel.Name))
                Kutular.Add(disPanel.Name, new List<TextBox>());
            // Keeps the strip above any overlapping sibling controls on the same parent.
            disPanel.BringToFront();
            }
        static void aramaIsleyicileriEkle(TextBox txtTemp, Action<object,KeyEventArgs> aramaFonk)
        {
            // Registered before aramaFonk, so the box is recorded before the search callback runs.
            // KeyDown fires before the key's character reaches Text, so the first key typed into
            // an empty box does not record it.
            txtTemp.KeyDown += (p1, p2) =>
            {
                if (((TextBox)p1).Text != "")
                {
                    // Parent.Parent is the outer panel whose name keys Kutular; the Contains check
                    // keeps each box listed once.
                    if (!Kutular.ContainsKey(txtTemp.Parent.Parent.Name)) return;
                    List<TextBox> lst = Kutular[txtTemp.Parent.Parent.Name];
                    if (!lst.Contains((TextBox)p1))
                        lst.Add((TextBox)p1);
                }
            };
            txtTemp.KeyDown += aramaFonk.Invoke;
        }
        public static void dgvTxtDuzenle(DataGridView dgvTemp, Action<object,KeyEventArgs> aramaFonk, object anchor=null)
        {
           bool varmi = false;
            if (vericekiliyor)
            {

            }
            else
            {
                // An outer panel with no children is removed and the loop ends with varmi false,
                // so a fresh strip is built below; the break ends the enumeration right after the
                // removal.
                foreach (Panel disPanel in aramapanelleri) //panel arasında araçlıyor
            {
                    if (disPanel.Controls.Count == 0 && disPanel.Name == "pnl" + dgvTemp.Name && disPanel.Parent == dgvTemp.Parent)
                    {
                        aramapanelleri.Remove(disPanel);
                        break;
                    }
                    // Only the first panel named "pnl" + grid name on the grid's parent is laid out. The break at the
                    // end ends the search, so varmi keeps true on a match even though non-matching
                    // panels set it back to false.
                    if (disPanel.Name == "pnl" + dgvTemp.Name && disPanel.Parent == dgvTemp.Parent)
                    {
                        varmi = true;
                        disPanel.Width = dgvTemp.Width;
                        int toplam = 0;
                    
                        // Controls[0] is the inner panel added by dgvTxtEkle.
                        Panel icPanel = (Panel)disPanel.Controls[0];
                        foreach (DataGridViewColumn column in SutunDisplayGetir(dgvTemp).Values)
                        {
                            bool varmi2 = false;
                            // Boxes are matched to columns by name, with every "txt" removed from
                            // the box name.
                            foreach (TextBox txtTemp in icPanel.Controls)
                            {
                                if (column.Name == txtTemp.Name.Replace("txt",""))
                                {
                                    varmi2 = true;
                                    txtTemp.Width = column.Width;
                                    // Relayout uses height 20 and top 5, not the 24 and 0 used at
                                    // creation.
                                    txtTemp.Height = 20;
                                    txtTemp.Top = 5;
                                    txtTemp.Left = toplam;
                                    txtTemp.BackColor = Color.LemonChiffon;
                                // A hidden column keeps its box, which is made invisible and
                                // placed at the current toplam without adding width, so later
                                // boxes close up the gap.
                                if (column.Visible) toplam += column.Width;

                                txtTemp.Visible = column.Visible;
                            }
                            }
                            // A visible column with no box, such as one just added or just shown,
                            // gets one with the same handlers; a new hidden column gets none until
                            // it becomes visible.
                            if (!varmi2) //ana dgvtemp'de ki sutun textboxlarda gözükmüyorsa ekleme yapıyor
                            {
                            if (column.Visible)//Girilen sütun görünüyorsa bil
                            {
                                TextBox txtTemp = new TextBox();
                                txtTemp.Name = "txt" + column.Name;
                                txtTemp.Width = column.Width;
                                txtTemp.Height = 20;
                                txtTemp.Top = 5;
                                txtTemp.Left = toplam;
                                toplam += column.Width;
                                aramaIsleyicileriEkle(txtTemp, aramaFonk);

                                icPanel.Controls.Add(txtTemp);
                            }
                                
                            }
                        }
                        icPanel.Width = toplam;
                        break;

                    }
                    else
                        varmi = false;
                }
                // No matching panel, or an empty one just dropped, means the strip is built from
                // scratch with this call's anchor.
                if (!varmi)
                {
                    dgvTxtEkle(dgvTemp, aramaFonk, anchor);
                }
            }
        }

        /// <summary>
        /// Returns null when no panel has the name. The scroll handler does its own lookup by
        /// name and parent.
        /// </summary>
        public static Panel panelGetir(string isim)
        {
            // Matches on name only, so when grids with the same name sit on different parents, the
            // panel added first is returned.
            foreach (Panel item in aramapanelleri) //panel arasında araçlıyor
            {
                if (item.Name == isim)
                {
                    return item;
                }
            }
            return null;
        }

        public static void sqlEkle(DataGridView dgvTemp, string sql)
        {
            // Only the first SQL string per grid name is kept; later calls for that name are
            // ignored.
            if (!sqller.ContainsKey(dgvTemp.Name))
            {
                sqller.Add(dgvTemp.Name, sql);
            }
        }
        //Bu metot dgvdeki sütun isminin yerini bulmak için olan bütün hataları çözecek
        public static SortedList<int, DataGridViewColumn> SutunDisplayGetir(DataGridView dgvTemp)
        {
            // Keyed by DisplayIndex, so Values come out left to right as shown, holding the grid's
            // own column objects; SortedList.Add throws ArgumentException if two columns share a
            // DisplayIndex.
            SortedList<int, DataGridViewColumn> s = new SortedList<int, DataGridViewColumn>();

            foreach (DataGridViewColumn c in dgvTemp.Columns) // sütun isminin kaçıncı sırada oldugunuu buluyor, referanslı
            {
                s.Add(c.DisplayIndex, c);
            }
            return s;
        }
    }

}
