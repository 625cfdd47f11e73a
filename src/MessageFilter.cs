/*
 * While OsForm.AnimacioFolyamatban is set, PreFilterMessage returns true for key presses, key
 * releases, typed characters and left or right mouse button presses and releases, which stops
 * their dispatch. Every other message, and every message while the flag is clear, returns false
 * and is processed normally. The flag is read again for each message, so the filter needs no reset
 * when an animation ends.
 */
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Alkalmazás szintű üzenetszűrő: animáció (ablak be-/kicsúszás) közben eldobja a billentyű- és
    /// egérkattintás üzeneteket, hogy félig megjelent ablakon ne induljon művelet.
    /// </summary>
    public class MessageFilter : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_KEYUP = 0x0101;
        private const int WM_CHAR = 0x0102;
        private const int WM_SYSKEYDOWN = 0x0104;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONUP = 0x0202;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_RBUTTONUP = 0x0205;

        public bool PreFilterMessage(ref Message m)
        {
            if (!OsForm.AnimacioFolyamatban)
            {
                return false;
            }
            switch (m.Msg)
            {
                case WM_KEYDOWN:
                case WM_KEYUP:
                case WM_CHAR:
                case WM_SYSKEYDOWN:
                case WM_LBUTTONDOWN:
                case WM_LBUTTONUP:
                case WM_RBUTTONDOWN:
                case WM_RBUTTONUP:
                    // Unlisted messages, such as mouse moves, double-clicks, the middle button or
                    // system key releases, still pass during animation.
                    return true;
                default:
                    return false;
            }
        }
    }
}
