// Stand-in for the IndikatorCozumleyici scale-indicator library: the program only holds and releases a Cozumleyici (no code here creates one or reads a weight from it).
using System;

namespace IndikatorCozumleyici
{
    public class Cozumleyici : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
