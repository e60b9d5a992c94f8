using System;
using System.Drawing;

namespace WBSD_UI
{
    public static class Win32
    {
        /// <summary>
        /// The position in a mouse message's lParam: x in the low word, y in the high word.
        /// </summary>
        public static Point LParamToPoint(Int32 lParam)
        {
            return new Point((short)(lParam & 0xFFFF), (short)(lParam >> 16));
        }
    }
}
