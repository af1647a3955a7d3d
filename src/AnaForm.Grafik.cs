/*
 * Fills the main form's dashboard charts for the signed-in user's branch and adjusts the form for
 * the free program type. Each chart method builds SQL text by concatenation and runs it through
 * VeriServisleri.goster. For Access it swaps quote date delimiters for # and drops the CAST, then
 * copies the totals into LiveCharts series. The methods read the branch name and database type
 * from static VeriServisleri state and take their date ranges from DateTime.Now on each call.
 * UcretsizMi and SanalSantralAyarlariAl write values back into that static state for later use by
 * the rest of the program.
 */
using FastReport;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Newtonsoft.Json.Linq;
using System.Net.Mail;
using Ionic.Zip;
using LiveCharts.Wpf;
using LiveCharts;
using System.Media;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        /// <summary>
        /// Computes eight totals for the current day, each as an inflow and outflow pair: cash from
        /// kasalar_isl, bank from banka_isl, purchase versus sales invoices from fatura, and
        /// customer versus own cheques falling due from cek. It then draws them as two column
        /// series of four bars each, in that order.
        /// </summary>
        public void gunlukOdemeSekilleriDoldur()
        {
            double toplamGiris1 = 0;
            double toplamCikis1 = 0;
            // A null branch name becomes an empty string, and each single quote is doubled so the
            // name stays inside its SQL literal, e.g. O'Neil becomes O''Neil.
            string subeAdi = (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''");

            // Both bounds come from the same DateTime.Now, so the range runs from 00:00:00 to
            // 23:59:59 of today. The leading " and " lets the fragment be appended directly after
            // the branch condition.
            string tarih = " and " + string.Format("(tarih between '{0:yyyy-MM-dd 00:00:00}' and '{1:yyyy-MM-dd 23:59:59}') ", DateTime.Now, DateTime.Now);
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
            {
                // Access date literals need # delimiters. The fragment holds only the two date
                // literals, so only their delimiters change. Because tarih is converted once here,
                // every later query that reuses it gets the right delimiters.
                tarih = tarih.Replace("'", "#");
            }

            // SUM over no matching rows yields NULL, which the check below turns into 0.
            string cumle = "SELECT CAST(SUM(tutar) AS DECIMAL(15,2)) AS toplamGiris1 FROM kasalar_isl WHERE tip='GİRİŞ(+)' and subeAdi = '" + subeAdi + "'" + tarih;
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
            {
                cumle = "SELECT SUM(tutar) AS toplamGiris1 FROM kasalar_isl WHERE tip='GİRİŞ(+)' and subeAdi = '" + subeAdi + "'" + tarih;
            }
            DataSet dsToplamGiris1 = new DataSet();
            dsToplamGiris1 = VeriServisleri.goster(cumle, false);
            if (dsToplamGiris1.Tables[0].Rows[0]["toplamGiris1"].ToString() != "")
            {
                toplamGiris1 = Convert.ToDouble(dsToplamGiris1.Tables[0].Rows[0]["toplamGiris1"].ToString());
            }
            else
            {
                toplamGiris1 = 0;
            }
            cumle = "SELECT CAST(SUM(tutar) AS DECIMAL(15,2)) AS toplamCikis1 FROM kasalar_isl WHERE tip='ÇIKIŞ(-)' and subeAdi = '" + subeAdi + "'" + tarih;
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
            {
                cumle = "SELECT SUM(tutar) AS toplamCikis1 FROM kasalar_isl WHERE tip='ÇIKIŞ(-)' and subeAdi = '" + subeAdi + "'" + tarih;
            }
            DataSet dsToplamCikis1 = new DataSet();
            dsToplamCikis1 = VeriServisleri.goster(cumle, false);
            if (dsToplamCikis1.Tables[0].Rows[0]["toplamCikis1"].ToString() != "")
            {
                toplamCikis1 = Convert.ToDouble(dsToplamCikis1.Tables[0].Rows[0]["toplamCikis1"].ToString());
            }
            else
            {
                toplamCikis1 = 0;
            }


            double toplamGiris2 = 0;
            double toplamCikis2 = 0;

            // The bank queries reuse the toplamGiris1 and toplamCikis1 aliases so the same row
            // lookup applies. Their tip values are 'GİRİŞ' and 'ÇIKIŞ' without the (+) and (-)
            // suffixes used in kasalar_isl.
            cumle = "SELECT CAST(SUM(tutar) AS DECIMAL(15,2)) AS toplamGiris1 FROM banka_isl WHERE tip='GİRİŞ' and subeAdi = '" + subeAdi + "'" + tarih;
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
            {
                cumle = "SELECT SUM(tutar) AS toplamGiris1 FROM banka_isl WHERE tip='GİRİŞ' and subeAdi = '" + subeAdi + "'" + tarih;
            }
            DataSet dsToplamGiris2 = new DataSet();
            dsToplamGiris2 = VeriServisleri.goster(cumle, false);
            if (dsToplamGiris2.Tables[0].Rows[0]["toplamGiris1"].ToString() != "")
            {
                toplamGiris2 = Convert.ToDouble(dsToplamGiris2.Tables[0].Rows[0]["toplamGiris1"].ToString());
            }
            else
            {
                toplamGiris2 = 0;
            }
            cumle = "SELECT CAST(SUM(tutar) AS DECIMAL(15,2)) AS toplamCikis1  FROM banka_isl WHERE tip='ÇIKIŞ' and subeAdi = '" + subeAdi + "'" + tarih;
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
            {
                cumle = "SELECT SUM(tutar) AS toplamCikis1  FROM banka_isl WHERE tip='ÇIKIŞ' and subeAdi = '" + subeAdi + "'" + tarih;
            }
            DataSet dsToplamCikis2 = new DataSet();
            dsToplamCikis2 = VeriServisleri.goster(cumle, false);
            if (dsToplamCikis2.Tables[0].Rows[0]["toplamCikis1"].ToString() != "")
            {
                toplamCikis2 = Convert.ToDouble(dsToplamCikis2.Tables[0].Rows[0]["toplamCikis1"].ToString());
            }
            else
            {
                toplamCikis2 = 0;
            }

            double toplamGiris3 = 0;
            double toplamCikis3 = 0;

            // Replacing "tarih" renames the filtered column to FAT_TARIH while keeping the already
            // chosen delimiters. Purchase invoice totals go into the inflow series and sales
            // invoice totals into the outflow series.
            cumle = "SELECT CAST(SUM(GTOPLAM) AS DECIMAL(15,2)) AS toplamGiris1 FROM fatura WHERE FATURA_TURU='ALIŞ FATURASI' and subeAdi = '" + subeAdi + "'" + tarih.Replace("tarih", "FAT_TARIH");
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
            {
                cumle = "SELECT SUM(GTOPLAM) AS toplamGiris1 FROM fatura WHERE FATURA_TURU='ALIŞ FATURASI' and subeAdi = '" + subeAdi + "'" + tarih.Replace("tarih", "FAT_TARIH");
            }
            DataSet dsToplamGiris3 = new DataSet();
            dsToplamGiris3 = VeriServisleri.goster(cumle, false);
            if (dsToplamGiris3.Tables[0].Rows[0]["toplamGiris1"].ToString() != "")
            {
                toplamGiris3 = Convert.ToDouble(dsToplamGiris3.Tables[0].Rows[0]["toplamGiris1"].ToString());
            }
            else
            {
                toplamGiris3 = 0;
            }
            cumle = "SELECT CAST(SUM(GTOPLAM) AS DECIMAL(15,2)) AS toplamCikis1  FROM fatura WHERE FATURA_TURU='SATIŞ FATURASI' and subeAdi = '" + subeAdi + "'" + tarih.Replace("tarih", "FAT_TARIH");
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
            {
                cumle = "SELECT SUM(GTOPLAM) AS toplamCikis1 FROM fatura WHERE FATURA_TURU='SATIŞ FATURASI' and subeAdi = '" + subeAdi + "'" + tarih.Replace("tarih", "FAT_TARIH");
            }
            DataSet dsToplamCikis3 = new DataSet();
            dsToplamCikis3 = VeriServisleri.goster(cumle, false);
            if (dsToplamCikis3.Tables[0].Rows[0]["toplamCikis1"].ToString() != "")
            {
                toplamCikis3 = Convert.ToDouble(dsToplamCikis3.Tables[0].Rows[0]["toplamCikis1"].ToString());
            }
            else
            {
                toplamCikis3 = 0;
            }

            double toplamGiris4 = 0;
            double toplamCikis4 = 0;
            // Cheques are filtered on vade_tarihi, so only cheques whose due date is today are
            // summed. Customer cheques count as inflow.
            cumle = "SELECT CAST(SUM(tutar) AS DECIMAL(15,2)) AS toplamGiris1 FROM cek WHERE cek_turu='MÜŞTERİ EVRAĞI' and subeAdi = '" + subeAdi + "'" + tarih.Replace("tarih", "vade_tarihi");
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
            {
                cumle = "SELECT SUM(tutar) AS toplamGiris1 FROM cek WHERE cek_turu='MÜŞTERİ EVRAĞI' and subeAdi = '" + subeAdi + "'" + tarih.Replace("tarih", "vade_tarihi");
            }
            DataSet dsToplamGiris4 = new DataSet();
            dsToplamGiris4 = VeriServisleri.goster(cumle, false);
            if (dsToplamGiris4.Tables[0].Rows[0]["toplamGiris1"].ToString() != "")
            {
                toplamGiris4 = Convert.ToDouble(dsToplamGiris4.Tables[0].Rows[0]["toplamGiris1"].ToString());
            }
            else
            {
                toplamGiris4 = 0;
            }
            // Both branches build the same text for own cheques, with no CAST, so the Access check
            // changes nothing here.
            cumle = "SELECT SUM(tutar) AS toplamCikis1  FROM cek WHERE cek_turu='KENDİ EVRAĞIMIZ' and subeAdi = '" + subeAdi + "'" + tarih.Replace("tarih", "vade_tarihi");
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
            {
                cumle = "SELECT SUM(tutar) AS toplamCikis1  FROM cek WHERE cek_turu='KENDİ EVRAĞIMIZ' and subeAdi = '" + subeAdi + "'" + tarih.Replace("tarih", "vade_tarihi");
            }
            DataSet dsToplamCikis4 = new DataSet();
            dsToplamCikis4 = VeriServisleri.goster(cumle, false);
            if (dsToplamCikis4.Tables[0].Rows[0]["toplamCikis1"].ToString() != "")
            {
                toplamCikis4 = Convert.ToDouble(dsToplamCikis4.Tables[0].Rows[0]["toplamCikis1"].ToString());
            }
            else
            {
                toplamCikis4 = 0;
            }


            // Series and both axis collections are cleared before the new ones are added. Without
            // this, each refresh would leave another X and Y axis on the chart.
            GunlukGirisCikisGrafik.Series.Clear();
            GunlukGirisCikisGrafik.AxisX.Clear();
            GunlukGirisCikisGrafik.AxisY.Clear();
            GunlukGirisCikisGrafik.Series = new LiveCharts.SeriesCollection
                {
                        new LiveCharts.Wpf.ColumnSeries
                        {
                            Title = "Giriş ",
                            Values = new ChartValues<double> {
                                toplamGiris1,
                                toplamGiris2,
                                toplamGiris3,
                                toplamGiris4
                            }
                        }
                };
            GunlukGirisCikisGrafik.Series.Add(new LiveCharts.Wpf.ColumnSeries
            {
                Title = "Çıkış ",
                Values = new ChartValues<double> {
                                  toplamCikis1,
                                  toplamCikis2,
                                  toplamCikis3,
                                  toplamCikis4
                            }
            });
            // A single empty label leaves the four bar positions unnamed. Their meaning comes only
            // from the value order: cash, bank, invoice, cheque.
            GunlukGirisCikisGrafik.AxisX.Add(new LiveCharts.Wpf.Axis
            {
                Labels = new[] { "" }
            });
            // The "N" format adds group separators and two decimals in the current culture, e.g.
            // 1234.5 shows as 1,234.50 under en-US.
            GunlukGirisCikisGrafik.AxisY.Add(new LiveCharts.Wpf.Axis
            {
                Foreground = System.Windows.Media.Brushes.Black,
                LabelFormatter = value => value.ToString("N")
            });

            // When the chart is not enlarged, a compact layout is applied. The group box becomes
            // 260 by 350, the chart 90 high, and an X axis font size of 1 hides its labels. When
            // enlarged, sizes set elsewhere are kept.
            if (BuyuduMuGunlukGenelChart == false)
            {
                GunlukGirisCikisGrafik.Font = new System.Drawing.Font("Century Gothic", 10, FontStyle.Bold);
                gbGunlukAlisGrafik.Width = 130 * 2;
                gbGunlukAlisGrafik.Height = 175 * 2;
                GunlukGirisCikisGrafik.AxisY[0].FontSize = 8;
                GunlukGirisCikisGrafik.AxisX[0].FontSize = 1;
                GunlukGirisCikisGrafik.Height = 45 * 2;
            }
        }

        /// <summary>
        /// Draws one pie slice per payment method (odeme_sekli), each sized by the total of today's
        /// sales invoices for the user's branch paid that way.
        /// </summary>
        public void gunlukFaturaOdemeTuru()
        {
            pieChart1.Series.Clear();
            string subeAdi = (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''");
            // This fragment has no space after "and", which still parses because the next
            // character is "(".
            string tarih = " and" + string.Format("(FAT_TARIH between '{0:yyyy-MM-dd 00:00:00}' and '{1:yyyy-MM-dd 23:59:59}' )", DateTime.Now, DateTime.Now);
            string cumle = "SELECT CAST(SUM(GTOPLAM) AS DECIMAL(15,2)) AS toplam, odeme_sekli AS odemeSekli FROM fatura where FATURA_TURU = 'SATIŞ FATURASI' and subeAdi = '" + subeAdi + "' " + tarih + " GROUP BY odeme_sekli";
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
            {
                // cumle already holds the quote-delimited fragment, so for Access both the date
                // fragment and the whole query are rebuilt instead of patched.
                tarih = " and " + string.Format("(FAT_TARIH between #{0:yyyy-MM-dd 00:00:00}# and #{1:yyyy-MM-dd 23:59:59}# )", DateTime.Now, DateTime.Now);
                cumle = "SELECT SUM(GTOPLAM) AS toplam, odeme_sekli AS odemeSekli FROM fatura where FATURA_TURU = 'SATIŞ FATURASI' and subeAdi = '" + subeAdi + "' " + tarih + " GROUP BY odeme_sekli";
            }
            DataSet dsOdemeTuru = new DataSet();
            dsOdemeTuru = VeriServisleri.goster(cumle, false);
            // With no sales today the table has no rows, and the pie stays empty after the earlier
            // Clear. A NULL payment method becomes a slice with an empty title.
            for (int i = 0; i < dsOdemeTuru.Tables[0].Rows.Count; i++)
            {

                var pieSeries = new LiveCharts.Wpf.PieSeries
                {
                    Title = dsOdemeTuru.Tables[0].Rows[i]["odemeSekli"].ToString(),
                    Values = new ChartValues<double> { Convert.ToDouble(dsOdemeTuru.Tables[0].Rows[i]["toplam"].ToString()) },
                    DataLabels = true,
                };
                this.pieChart1.Series.Add(pieSeries);
            }
        }

        /// <summary>
        /// Plots cash inflow and outflow per day for the last seven days, oldest first, as two line
        /// series.
        /// </summary>
        public void haftalikkasagiriscikis()
        {
            try
            {
                HaftalikKasaGirisCikisGrafik.Series.Clear();
                HaftalikKasaGirisCikisGrafik.AxisX.Clear();
                HaftalikKasaGirisCikisGrafik.AxisY.Clear();
                string subeAdi = (VeriServisleri.kullanici_subeAdi ?? "").Replace("'", "''");
                // The query covers the last ten days, wider than the seven days plotted; rows
                // older than six days are fetched but never read by the loop below.
                string tarih = " and " + string.Format("(tarih between '{0:yyyy-MM-dd 00:00:00}' and '{1:yyyy-MM-dd 23:59:59}' )", DateTime.Now.AddDays(-10), DateTime.Now);
                string cumle = "SELECT SUM(tutar) AS Bakiye,tip,tarih FROM kasalar_isl WHERE subeAdi = '" + subeAdi + "' " + tarih + " GROUP BY tip,tarih ";
                if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Access)
                {
                    tarih = " and " + string.Format("(tarih between #{0:yyyy-MM-dd 00:00:00}# and #{1:yyyy-MM-dd 23:59:59}# )", DateTime.Now.AddDays(-10), DateTime.Now);
                    cumle = "SELECT SUM(tutar) AS Bakiye,tip,tarih FROM kasalar_isl WHERE subeAdi = '" + subeAdi + "' " + tarih + " GROUP BY tip,tarih ";
                }
                DataTable dt = VeriServisleri.goster(cumle, false).Tables[0];
                // The first seven slots (0 to 6) hold inflow and the next seven (7 to 13) hold
                // outflow, both indexed by days back from today. For example, outflow three days
                // ago lands in slot 10. Days with no match stay 0.
                double[] dil = new double[14];
                for (int i = 0; i < 7; i++)
                {
                    // DataTable.Select matches rows whose tarih equals midnight of the day i days
                    // back. i is 0 for today and 6 for six days ago, so only grouped rows stored
                    // with a midnight timestamp are picked up.
                    DataRow[] dr = dt.Select("tarih = '" + string.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Now.AddDays(-i)) + "'");
                    for (int j = 0; j < dr.Count(); j++)
                    {
                        // Column index 1 is tip, the second column selected. Any tip other than
                        // "GİRİŞ(+)" is treated as outflow.
                        if (dr[j][1].ToString() == "GİRİŞ(+)")
                            dil[i] = Convert.ToDouble(dr[j]["Bakiye"]);
                        else
                            dil[i + 7] = Convert.ToDouble(dr[j]["Bakiye"]);
                    }
                }

                DateTime now = DateTime.Now;
                // Values run from slot 6 down to slot 0, so the oldest day is leftmost, matching
                // the axis labels that run from now minus six days to now.
                HaftalikKasaGirisCikisGrafik.Series = new LiveCharts.SeriesCollection
                {
                        new LiveCharts.Wpf.LineSeries
                        {
                            FontSize=8,
                            Title = "Giriş ",
                            Values = new ChartValues<double> {
                                dil[6],
                                dil[5],
                                dil[4],
                                dil[3],
                                dil[2],
                                dil[1],
                                dil[0]
                            }
                        }
                };

                // PointGeometry set to null draws the outflow line without point markers.
                HaftalikKasaGirisCikisGrafik.Series.Add(new LiveCharts.Wpf.LineSeries
                {
                    Title = "Çıkış ",
                    Values = new ChartValues<double> {
                                  dil[13],
                                dil[12],
                                dil[11],
                                dil[10],
                                dil[9],
                                dil[8],
                                dil[7]
                            },
                    FontSize = 8,
                    PointGeometry = null
                });


                // "dd-dddd" gives the day of the month and the full weekday name in the current
                // culture.
                HaftalikKasaGirisCikisGrafik.AxisX.Add(new LiveCharts.Wpf.Axis
                {
                    Title = "",
                    Foreground = System.Windows.Media.Brushes.Black,
                    Labels = new[] { now.AddDays(-6).ToString("dd-dddd"), now.AddDays(-5).ToString("dd-dddd"), now.AddDays(-4).ToString("dd-dddd"), now.AddDays(-3).ToString("dd-dddd"), now.AddDays(-2).ToString("dd-dddd"), now.AddDays(-1).ToString("dd-dddd"), now.ToString("dd-dddd") }
                });
                HaftalikKasaGirisCikisGrafik.AxisY.Add(new LiveCharts.Wpf.Axis
                {
                    Foreground = System.Windows.Media.Brushes.Black,
                    LabelFormatter = value => value.ToString("N")
                });

                HaftalikKasaGirisCikisGrafik.AxisY[0].FontSize = 8;
                HaftalikKasaGirisCikisGrafik.AxisX[0].FontSize = 1;

            }
            catch (System.Exception hata)
            {
                // Any failure during the query or chart building is shown as the exception's full
                // text. The chart may be left cleared or partly rebuilt.
                MessageBox.Show(hata.ToString());
            }
        }
        /// <summary>
        /// Only for the free program type: disables several menu items, hides the branch balance
        /// box and brings wbAlt forward. It also forces a sales setting off, saves user settings,
        /// starts timer1, loads the company sector and hides the mail approval panel. Other program
        /// types are left unchanged.
        /// </summary>
        public void UcretsizMi()
        {
            if (VeriServisleri.ProgramTuru == ProgramTuru.Ucretsiz)
            {
                firmaFinansalRaporToolStripMenuItem.Enabled = false;
                firmaFinansalRaporAyarıToolStripMenuItem.Enabled = false;
                stokBirleştirToolStripMenuItem.Enabled = false;

                stokPaketGrupToolStripMenuItem.Enabled = false;

                faturaİrsaliyeAçıklamaTanımlamaToolStripMenuItem.Enabled = false;
                alışİadesiToolStripMenuItem.Enabled = false;
                şubeTanımlamaToolStripMenuItem.Enabled = false;

                gbSubelerdeBakiyeSorgula.Visible = false;

                wbAlt.BringToFront();

                // The setting is changed in memory first and then persisted by the following save
                // call.
                VeriServisleri.AyarGetir("SatisYapUrunHucreDuzenle").AyarDeger = "False";
                VeriServisleri.KullaniciAyarKaydet();
                timer1.Start();
                string cumle = "select smsOnaylandiMi,mailOnaylandiMi,sektor from firma ";
                DataSet ds = VeriServisleri.goster(cumle, false);
                // Rows[0] requires firma to hold at least one row; an empty table makes the
                // indexer throw.
                VeriServisleri.Sektor = ds.Tables[0].Rows[0]["sektor"].ToString();
                pnlMailOnayladiMi.Visible = false;
            }
        }


        /// <summary>
        /// Loads the link, telephone number and API code of the virtual exchange settings into
        /// VeriServisleri. Returns true only when a row was read, false on an empty table or any
        /// exception; on false the static fields keep their previous values.
        /// </summary>
        public bool SanalSantralAyarlariAl()
        {
            try
            {

                // Only the first row is used, whatever the table's count or order.
                List<Tablolar.SanalSantralAyar> SanalSantral = VeriServisleri.goster<Tablolar.SanalSantralAyar>("select * from sanalsantralayar").ToList();
                if (SanalSantral.Count > 0)
                {
                    VeriServisleri.link = SanalSantral[0].link;
                    VeriServisleri.telefonNo = SanalSantral[0].telefonNo;
                    VeriServisleri.apiCode = SanalSantral[0].apiCode;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;

            }
        }


    }
}
