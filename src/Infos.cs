/*
 * Reads identity data from the program's own assembly: the company and title attributes joined by
 * one space, the product attribute, and the assembly version.
 */
using System;
using System.Reflection;

namespace MIDIPatchbay
{
    public static class Infos
    {
        private static Assembly assembly = typeof(Infos).Assembly;

        public static string CompanyPlusTitle()
        {
            // Both attributes must be declared on the assembly; with company C and title T the
            // result is "C T".
            return ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCompanyAttribute))).Company + " " +
                ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute))).Title;
        }

        public static string ProductName()
        {
            return ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
        }

        public static Version AssemblyVersion()
        {
            return assembly.GetName().Version;
        }
    }
}
