/*
 * Keeps one static list of INN records shared by every subclass; the static constructor creates it
 * empty and subclasses fill it. Lookups match an INN against a cutoff date, or an exact INN and
 * KPP pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RENBERIO.B2Next.Client.Connectors.Common
{
    public abstract class Core
    {
        protected static readonly List<InnKpp> INNs;

        public List<InnKpp> getAllInns()
        {
            return INNs;
        }

        static Core()
        {
            INNs = new List<InnKpp>();
        }

        public static bool containsINN(string inn, string lastDate, string checkYearOnly)
        {
            DateTime? dt = strParceDate(lastDate);
            // "true" in any letter case compares years only, otherwise full dates; for example,
            // cutoff year 2023 accepts an entry ending 30.09.2023.
            int Y = "true".Equals(checkYearOnly.ToLower()) ? dt.Value.Year : 0;
            var matches = from w in INNs where inn.Equals(w.INN) select w;
            // Entries with no lastDate always match.
            matches = from a in matches
                where a.lastDate.HasValue ? Y > 0 ? a.lastDate.Value.Year >= Y : a.lastDate >= dt : true
                select a;
            return matches.Any();
        }

        public static bool containsINNKPP(string inn, string kpp)
        {
            return INNs.Any(a => (kpp == a.KPP) && (inn == a.INN));
        }

        public static DateTime? strParceDate(string strDate)
        {
            return DateTime.ParseExact(strDate, "dd.MM.yyyy", B2Next.Core.B2Culture.ClientCulture, System.Globalization.DateTimeStyles.None);
        }
    }
}
