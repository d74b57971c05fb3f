using RENBERIO.B2Next.Client.Connectors.Common;
using System.Collections.Generic;

namespace RENBERIO.B2Next.Client.Connectors.ImportFromExcelTraceableIItem
{
    public sealed class containerINN : Core
    {
        /// <summary>
        /// Calling through this class runs its static constructor first, so the list is filled
        /// before the lookup. Calling Core.containsINN directly may see an empty list.
        /// </summary>
        public new static bool containsINN(string inn, string lastDate, string checkYearOnly)
        { return Core.containsINN(inn, lastDate, checkYearOnly);  }

        /// <summary>
        /// Bound here for the same reason as containsINN: the list is filled before the lookup.
        /// </summary>
        public new static bool containsINNKPP(string inn, string kpp)
        { return Core.containsINNKPP(inn, kpp); }

        /// <summary>
        /// Adds to the list shared through Core, once per application domain. Calls through
        /// containerINN and its instances see these entries; Core's own may not. A bad date
        /// string here makes the type unusable, because the static constructor then throws.
        /// </summary>
        static containerINN()
        {
            INNs.AddRange(new InnKpp[] { 
                new InnKpp { INN = "7725088527", KPP = "772501001", Name = "Организация \"Альфа\"",          lastDate = null },
                new InnKpp { INN = "9900000000", KPP = "990000000", Name = "Тестовый",                       lastDate = null },
                new InnKpp { INN = "7750005588", KPP = "997950001", Name = "Организация \"Бета\"",           lastDate = strParceDate("31.12.2023") },
                new InnKpp { INN = "7744000912", KPP = "997950001", Name = "Организация \"Гамма\"",          lastDate = strParceDate("30.09.2023") },
                new InnKpp { INN = "7705042179", KPP = "770501001", Name = "Организация \"Дельта\"",         lastDate = strParceDate("31.12.2023") },
                new InnKpp { INN = "7750005482", KPP = "770501001", Name = "Организация \"Эпсилон\"",        lastDate = strParceDate("31.12.2023") },
                new InnKpp { INN = "7703608910", KPP = "997150001", Name = "Организация \"Дзета\"",          lastDate = strParceDate("30.09.2023") },
                new InnKpp { INN = "7702235133", KPP = "997950001", Name = "Организация \"Эта\"",            lastDate = strParceDate("31.03.2024") },
                new InnKpp { INN = "7715364168", KPP = "771501001", Name = "Организация \"Тета\"",           lastDate = strParceDate("30.06.2024") },
                new InnKpp { INN = "7744000302", KPP = "770401001", Name = "Организация \"Йота\"",           lastDate = strParceDate("30.06.2024") },
                new InnKpp { INN = "7704113772", KPP = "997950001", Name = "Организация \"Каппа\"",          lastDate = strParceDate("30.09.2023") },
                new InnKpp { INN = "7702070139", KPP = "997950001", Name = "Организация \"Лямбда\"",         lastDate = strParceDate("30.09.2024") }
            });
        }
    }
}
