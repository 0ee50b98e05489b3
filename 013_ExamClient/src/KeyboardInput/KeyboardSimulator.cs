/*
 * Declares the user32 keybd_event and MapVirtualKey imports for sending keys. As written,
 * PressKey, ReleaseKey and SendKeys have empty bodies and do not call them.
 */
using System.Runtime.InteropServices;

namespace KeyboardInput
{
    /// <summary>
    /// 模拟键盘输入
    /// </summary>
    internal class KeyboardSimulator
    {
        [DllImport("user32.dll", EntryPoint = "keybd_event")]
        private static extern void KeybdEvent(byte virtualKey, byte scanCode, uint flags, uint extraInfo);

        [DllImport("user32.dll", EntryPoint = "MapVirtualKey")]
        private static extern byte MapVirtualKey(uint code, uint mapType);

        public static void PressKey()
        {
        }

        public static void ReleaseKey()
        {
        }

        public static void SendKeys()
        {
        }
    }
}
