/*
 * A Label for appointment lines, sharing one static size for all of them.
 */
using System.Windows;
using System.Windows.Controls;

namespace LCARS_Terminal
{
    public class TerminLabel : Label
    {
        public static Size KonsoleSize;
    }
}
