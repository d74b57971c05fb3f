/*
 * Holds a program entry point whose Main does nothing.
 */
namespace RENBERIO.B2Next.Client.Connectors.ImportFromExcelTraceableIItem
{
    class Program
    {
        static void Main(string[] args)
        {
        }
    }
}
