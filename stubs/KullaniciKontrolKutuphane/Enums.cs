// Stand-in for KullaniciKontrolKütüphane.Enum.Enums of the KullaniciKontrolKütüphane user-control library: the holder of the library's shared enums (the stock screen imports it with using static).
namespace KullaniciKontrolKütüphane.Enum
{
    public static class Enums
    {
    }
}
