/*
 * Checks that the window named by App.xaml's StartupUri is compiled into OneToSix.exe by turning
 * that attribute into a lowercase .baml name and looking for it among the keys of the assembly's
 * embedded WPF resources.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Xml.Linq;
using Xunit;

namespace OneToSix.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartupUriNamesTheWindowCompiledIntoTheApplication()
        {
            // Climbs five folders from the test output directory, so this depends on the build
            // output layout.
            string root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", ".."));
            string startupUri = XDocument.Load(Path.Combine(root, "src", "OneToSix", "App.xaml")).Root.Attribute("StartupUri").Value;
            // For example, "MainWindow.xaml" becomes "mainwindow.baml", which is matched exactly
            // against the resource keys.
            string baml = Path.ChangeExtension(startupUri, ".baml").ToLowerInvariant();

            Assembly app = Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, "OneToSix.exe"));
            using (Stream stream = app.GetManifestResourceStream("OneToSix.g.resources"))
            using (ResourceReader reader = new ResourceReader(stream))
            {
                Assert.Contains(baml, reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key));
            }
        }
    }
}
