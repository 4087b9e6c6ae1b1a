/*
 * Confirms the application assembly embeds the compiled sample data file by listing every key in
 * its WPF resource bundle.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using Xunit;

namespace _355701_Popup.Tests
{
    public class SampleDataResourceTests
    {
        [Fact]
        public void AssemblyHoldsTheDataFileThatThePackUriNames()
        {
            Assembly assembly = Assembly.Load("355701_Popup");
            List<string> names = new List<string>();
            // WPF compiles XAML into BAML inside the assembly's .g.resources bundle, keyed by
            // lowercased relative path, hence the lowercase name checked below.
            using (Stream stream = assembly.GetManifestResourceStream("355701_Popup.g.resources"))
            using (ResourceReader reader = new ResourceReader(stream))
            {
                foreach (DictionaryEntry entry in reader)
                {
                    names.Add((string)entry.Key);
                }
            }

            Assert.Contains("sampledata/sampledatasource/sampledatasource.baml", names);
        }
    }
}
