namespace Csharp_Elnovan_Muhasebe.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono, yüklenmemiş ayarları user.config'e boş değerle yazar; kaydetmeden önce hepsi yüklenir.
        /// </summary>
        public override void Save()
        {
            foreach (System.Configuration.SettingsProperty ayar in Properties)
            {
                var deger = this[ayar.Name];
            }
            base.Save();
        }
    }
}
