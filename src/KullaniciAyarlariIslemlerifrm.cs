/*
 * Fills a form's setting controls from one user's database row. YetkiDoldur reads the row once,
 * then walks the direct children of ten group boxes. For each setting control, it copies the
 * column named by AyarDeger's key, AyarAdi, into AyarDeger. durBakalim stays true for the whole
 * pass.
 */
using Dapper;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class KullaniciAyarlariIslemlerifrm : Form
    {
        /// <summary>
        /// The query must return at least one row, because each copy reads dt.Rows[0]. A control
        /// whose AyarAdi names no column keeps its current AyarDeger. A database NULL arrives as
        /// DBNull, whose ToString gives an empty string.
        /// </summary>
        public void YetkiDoldur()
        {
            // The flag is raised before any AyarDeger is assigned and lowered only after the last
            // group box, so it covers every assignment below.
            durBakalim = true;
            // One query serves all ten group boxes. The id comes from
            // VeriServisleri.kullanici_id_KullaniciAyar at call time, so it must be set before
            // this method runs.
            DataTable dt = VeriServisleri.goster("select * from users where id = " + VeriServisleri.kullanici_id_KullaniciAyar.ToString(), false).Tables[0];
            // Only direct children of the group box are visited. A setting control nested inside a
            // panel within the box is not reached.
            foreach (Control item in gbCariler.Controls)
            { 
                // Matching is by exact runtime type name. A control of a class derived from ucAyar
                // under another name is skipped.
                if (item.GetType().Name == "ucAyar")
                {
                    // Column lookup goes through DataTable's case-insensitive name matching. For
                    // example, an AyarAdi of "Kasa" would match a column named "kasa".
                    if (dt.Columns.Contains(((ucAyar)(item)).AyarAdi))
                    {
                        ((ucAyar)(item)).AyarDeger = dt.Rows[0][((ucAyar)(item)).AyarAdi].ToString();
                    }
                }
            }
            // The same copy runs for the bank group box. The nine boxes that follow repeat it,
            // each reading the same first row.
            foreach (Control item in gbBanka.Controls)
            {
                if (item.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)(item)).AyarAdi))
                    {
                        ((ucAyar)(item)).AyarDeger = dt.Rows[0][((ucAyar)(item)).AyarAdi].ToString();
                    }
                }
            }
            foreach (Control item in gbCekler.Controls)
            {
                if (item.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)(item)).AyarAdi))
                    {
                        ((ucAyar)(item)).AyarDeger = dt.Rows[0][((ucAyar)(item)).AyarAdi].ToString();
                    }
                }
            }
            foreach (Control item in gbEFatura.Controls)
            {
                if (item.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)(item)).AyarAdi))
                    {
                        ((ucAyar)(item)).AyarDeger = dt.Rows[0][((ucAyar)(item)).AyarAdi].ToString();
                    }
                }
            }            
            foreach (Control item in gbFaturalar.Controls)
            {
                if (item.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)(item)).AyarAdi))
                    {
                        ((ucAyar)(item)).AyarDeger = dt.Rows[0][((ucAyar)(item)).AyarAdi].ToString();
                    }
                }
            }
            
            foreach (Control item in gbKasa.Controls)
            {
                if (item.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)(item)).AyarAdi))
                    {
                        ((ucAyar)(item)).AyarDeger = dt.Rows[0][((ucAyar)(item)).AyarAdi].ToString();
                    }
                }
            }
            foreach (Control item in gbStok.Controls)
            {
                if (item.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)(item)).AyarAdi))
                    {
                        ((ucAyar)(item)).AyarDeger = dt.Rows[0][((ucAyar)(item)).AyarAdi].ToString();
                    }
                }
            }

            foreach (Control item in gbTaksit.Controls)
            {
                if (item.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)(item)).AyarAdi))
                    {
                        ((ucAyar)(item)).AyarDeger = dt.Rows[0][((ucAyar)(item)).AyarAdi].ToString();
                    }
                }
            }
            
            foreach (Control item in gbTeklif.Controls)
            {
                if (item.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)(item)).AyarAdi))
                    {
                        ((ucAyar)(item)).AyarDeger = dt.Rows[0][((ucAyar)(item)).AyarAdi].ToString();
                    }
                }
            }
            
            foreach (Control item in gbGelirGider.Controls)
            {
                if (item.GetType().Name == "ucAyar")
                {
                    if (dt.Columns.Contains(((ucAyar)(item)).AyarAdi))
                    {
                        ((ucAyar)(item)).AyarDeger = dt.Rows[0][((ucAyar)(item)).AyarAdi].ToString();
                    }
                }
            }
            // Lowered only here, after the last box is filled.
            durBakalim = false;
        }
    }
}
