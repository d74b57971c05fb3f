/*
 * Checks the connector's static members with xUnit: INN lookup by year or full date, INN-KPP pair
 * matching, the organisation count, strict dd.MM.yyyy parsing and the assembly entry point. One
 * test loads the assembly again in its own load context, so the pair lookup runs before any other
 * call has touched that copy of the class.
 */
using RENBERIO.B2Next.Client.Connectors.ImportFromExcelTraceableIItem;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using Xunit;

namespace RENBERIO.B2Next.Client.Connectors.Tests
{
    public class containerINNTests
    {
        [Fact]
        public void containsINNChecksYearOrFullDate()
        {
            // With the same INN and date, the year-only check is expected to match while the
            // full-date check is not.
            Assert.True(containerINN.containsINN("7744000912", "15.12.2023", "TRUE"));
            Assert.False(containerINN.containsINN("7744000912", "15.12.2023", "false"));
            Assert.True(containerINN.containsINN("7725088527", "01.01.2099", "false"));
            Assert.False(containerINN.containsINN("1234567890", "01.01.2000", "true"));
        }

        [Fact]
        public void containsINNKPPMatchesThePair()
        {
            Assert.True(containerINN.containsINNKPP("7725088527", "772501001"));
            Assert.False(containerINN.containsINNKPP("7725088527", "990000000"));
        }

        /// <summary>
        /// Loads the connector anew, so that containsINNKPP is the first call it gets.
        /// </summary>
        [Fact]
        public void containsINNKPPFindsThePairOnTheFirstCall()
        {
            // A type loaded in a new AssemblyLoadContext is a separate type whose static state
            // earlier tests in this process have not touched.
            Assembly fresh = new FreshContext().LoadFromAssemblyPath(typeof(containerINN).Assembly.Location);
            MethodInfo method = fresh.GetType(typeof(containerINN).FullName)
                .GetMethod("containsINNKPP", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            // The method is static, so the target is null, and the boxed result is cast back to
            // bool.
            Assert.True((bool)method.Invoke(null, new object[] { "7725088527", "772501001" }));
        }

        [Fact]
        public void getAllInnsListsEveryOrganisation()
        {
            Assert.Equal(12, new containerINN().getAllInns().Count);
        }

        [Fact]
        public void strParceDateTakesOnlyDayMonthYear()
        {
            // 29.02.2024 is a real leap day and must parse, while the ISO form must throw
            // FormatException.
            Assert.Equal(new DateTime(2024, 2, 29), containerINN.strParceDate("29.02.2024"));
            Assert.Throws<FormatException>(() => containerINN.strParceDate("2024-02-29"));
        }

        [Fact]
        public void mainStartsAndEnds()
        {
            // The test passes when the entry point returns with an empty argument array without
            // throwing.
            typeof(containerINN).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        }

        private class FreshContext : AssemblyLoadContext
        {
            protected override Assembly Load(AssemblyName name)
            {
                // Only Common is loaded from the test output folder into this context; returning
                // null lets every other assembly resolve through the default context.
                return name.Name == "Common" ? LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, "Common.dll")) : null;
            }
        }
    }
}
