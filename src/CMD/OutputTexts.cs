/*
 * Builds a fixed ASCII-art banner as one string for console output. It reads and stores nothing,
 * so each call returns a new, equal string.
 */
using Library.CMD;
using System.Text;

namespace Library.CMD
{
    public class OutputTexts
    {
        public static string logoFrataingenieros()
        {
            StringBuilder sb = new StringBuilder();
            // Two empty lines before and after the seven art rows pad the banner. AppendLine ends
            // each row with Environment.NewLine.
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine("   ##     ## ######## ##          ###    ########   #######");
            sb.AppendLine("   ##     ## ##       ##         ## ##   ##     ## ##     ##");
            sb.AppendLine("   ##     ## ##       ##        ##   ##  ##     ## ##     ##");
            sb.AppendLine("   ##     ## ######   ##       ##     ## ########  ##     ##");
            sb.AppendLine("    ##   ##  ##       ##       ######### ##   ##   ##     ##");
            sb.AppendLine("     ## ##   ##       ##       ##     ## ##    ##  ##     ##");
            sb.AppendLine("      ###    ######## ######## ##     ## ##     ##  #######");
            sb.AppendLine();
            sb.AppendLine();
            return sb.ToString();
        }
    }
}
