/*
 * Reads the first row of the eticaretayarlar settings table when the form loads, turns its
 * entegrasyonTur text into the enum, and keeps that row's credentials in fields. Every integrator
 * button shares one click handler, which logs in through E_TicaretServisleri with those fields.
 * The login writes the credentials and the returned access token into static members of
 * E_TicaretServisleri, so the forms opened afterwards work from that shared state. On success the
 * main e-commerce form is opened or brought forward; on failure a warning is shown and the
 * settings form is opened.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.E_Ticaret;

using ElnovanEtic = Csharp_Elnovan_Muhasebe.E_TicaretClass.ElnovanEticaretClass;

namespace Csharp_Elnovan_Muhasebe.ETicaret
{
    public partial class ETicaretGirisifrm : Form
    {
        /// <summary>
        /// Filled in ETicaretGirisifrm_Load; if the settings table has no rows they stay null, and
        /// LoginElnovanETicaret sends them as they are.
        /// </summary>
        string kullaniciAdi, sifre, ClientId, ClientSecret, RedirectUri, StoreName, CodeKey, ApiKullaniciAdi, ApiKullaniciSifre;
        /// <summary>
        /// Holds the integration chosen in Load; a value that matches no case, or an empty table,
        /// leaves it at the enum's default.
        /// </summary>
        private eTicaretEntegrasyonTur eTicaretEntegrasyonTur;
        public ETicaretGirisifrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the service's success flag. The static service members are set before
        /// GirisElnovanEticaret is called, and ApiCode is overwritten only on success, so a failed
        /// login leaves any earlier token in place.
        /// </summary>
        private bool LoginElnovanETicaret()
        {
            ElnovanEtic.DataResult<ElnovanEtic.MyLoginToken> myResult = new ElnovanEtic.DataResult<ElnovanEtic.MyLoginToken>();
            try
            {
                ElnovanEtic.MyLoginModel loginModel = new ElnovanEtic.MyLoginModel()
                {
                    Email = kullaniciAdi,
                    Password = sifre,
                    ClientId = ClientId,
                    ClientSecret = ClientSecret,
                    RedirectUri = RedirectUri,
                    StoreName = StoreName,
                    Code = CodeKey,
                    Type = E_TicaretServisleri.entegrasyonTur.ToString()
                };
                // The same user name and password are also used as the service's domain name and
                // member code.
                E_TicaretServisleri.DomainName = kullaniciAdi;
                E_TicaretServisleri.MemberCode = sifre;
                E_TicaretServisleri.ApiKullaniciAdi = ApiKullaniciAdi;
                E_TicaretServisleri.ApiKullaniciSifre = ApiKullaniciSifre;
                myResult = E_TicaretServisleri.GirisElnovanEticaret(loginModel);

                if (myResult.success)
                {
                    E_TicaretServisleri.ApiCode = myResult.data.access;

                    if (E_TicaretServisleri.entegrasyonTur == eTicaretEntegrasyonTur.IdeaSoft)
                    {
                        E_TicaretServisleri.DomainName = "";
                    }
                }

                return myResult.success;
            }
            catch (Exception ex)
            {
                // The method returns whatever success the result holds when the exception arose:
                // the freshly created result's value if the service call itself threw.
                myResult.message = ex.Message;
                MessageBox.Show(ex.Message);
                return myResult.success;
            }

        }

        /// <summary>
        /// All five integrator buttons share this handler, so the integration used is the one read
        /// in Load, not the button that was pressed.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            bool success = LoginElnovanETicaret();

            if (!success)
            {
                MessageBox.Show("Kullanıcı adı veya şifrenizi kontrol ediniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // OpenForms is indexed by each form's Name, so a settings form that is already
                // open is not opened a second time.
                if (Application.OpenForms["ETicaretAyalarifrm"] == null)
                {
                    ETicaretAyalarifrm f = new ETicaretAyalarifrm();
                    f.Show();
                }
            }
            else
            {
                if (Application.OpenForms["ETicaretAnafrm"] == null)
                {
                    ETicaretAnafrm f = new ETicaretAnafrm();
                    f.Show();
                }
                else
                {
                    // Reuses the existing main form instead of creating another; Show makes it
                    // visible again if it had been hidden.
                    Application.OpenForms["ETicaretAnafrm"].Show();
                    Application.OpenForms["ETicaretAnafrm"].BringToFront();
                }
            }

        }

        private void ETicaretGirisifrm_Load(object sender, EventArgs e)
        {
            // Only the first row of the settings table is read; any further rows are ignored.
            DataTable dt = VeriServisleri.goster("select * from eticaretayarlar", false).Tables[0];

            if (dt.Rows.Count > 0)
            {
                string selectedValue = dt.Rows[0]["entegrasyonTur"].ToString();

                switch (selectedValue)
                {
                    case "StockMount":
                        eTicaretEntegrasyonTur = eTicaretEntegrasyonTur.StockMount;
                        break;
                    case "Entegra":
                        btnEntegra.Enabled = true;
                        eTicaretEntegrasyonTur = eTicaretEntegrasyonTur.Entegra;
                        break;
                    case "KolayEtic":
                        btnEntegra.Enabled = true;
                        eTicaretEntegrasyonTur = eTicaretEntegrasyonTur.KolayEtic;
                        break;
                    case "Ticimax":
                        btnTicimax.Enabled = true;
                        eTicaretEntegrasyonTur = eTicaretEntegrasyonTur.Ticimax;
                        break;
                    case "BirMobil":
                        btnBirMobil.Enabled = true;
                        eTicaretEntegrasyonTur = eTicaretEntegrasyonTur.BirMobil;
                        break;
                    case "IdeaSoft":
                        btnIdeaSoft.Enabled = true;
                        eTicaretEntegrasyonTur = eTicaretEntegrasyonTur.IdeaSoft;
                        break;
                    default:
                        break;
                }
                // The chosen integration is the session's: every route and link filter reads it.
                E_TicaretServisleri.entegrasyonTur = eTicaretEntegrasyonTur;
                // Each column is read with ToString, so a DBNull value becomes an empty string
                // rather than null.
                kullaniciAdi = dt.Rows[0]["kullaniciAdi"].ToString();
                sifre = dt.Rows[0]["sifre"].ToString();
                ClientId = dt.Rows[0]["clientId"].ToString();
                ClientSecret = dt.Rows[0]["clientSecret"].ToString();
                RedirectUri = dt.Rows[0]["redirectUri"].ToString();
                StoreName = dt.Rows[0]["storeName"].ToString();
                CodeKey = dt.Rows[0]["code"].ToString();
                ApiKullaniciAdi = dt.Rows[0]["ApiKullaniciAdi"].ToString();
                ApiKullaniciSifre = dt.Rows[0]["ApiKullaniciSifre"].ToString();
            }

        }
    }
}
