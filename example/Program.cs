/*
 * Runs the connector's organisation checks from command-line arguments. It prints whether an INN
 * and KPP pair is known and whether an INN matches at a date. It then lists each organisation the
 * connector returns.
 */
using RENBERIO.B2Next.Client.Connectors.Common;
using RENBERIO.B2Next.Client.Connectors.ImportFromExcelTraceableIItem;
using System;

namespace RENBERIO.B2Next.Client.Connectors.Example
{
    class Program
    {
        /// <summary>
        /// Arguments: INN, date dd.MM.yyyy, year-only flag ("true" or "false"), KPP.
        /// </summary>
        static void Main(string[] args)
        {
            // args[0] is the INN and args[3] is the KPP, so fewer than four arguments throw before
            // anything is printed.
            Console.WriteLine("containsINNKPP: " + containerINN.containsINNKPP(args[0], args[3]));
            Console.WriteLine("containsINN: " + containerINN.containsINN(args[0], args[1], args[2]));
            foreach (InnKpp org in new containerINN().getAllInns())
            {
                // A missing lastDate yields null through ?., which concatenates as empty text.
                Console.WriteLine(org.INN + " " + org.KPP + " " + org.Name + " " + org.lastDate?.ToString("dd.MM.yyyy"));
            }
        }
    }
}
