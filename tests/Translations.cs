using System;
using System.IO;
using System.Reflection;
using Ac.Mui;
using Xunit;

// Tests set the shared Localization.Language and read standard output.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OblaTor.Tests
{
    /// <summary>
    /// Writes an "it" translation file beside the assembly and switches to it, until disposed.
    /// </summary>
    internal sealed class Translations : IDisposable
    {
        private readonly string _file;

        public Translations(Assembly assembly, params string[] lines)
        {
            _file = Path.Combine(Path.GetDirectoryName(assembly.Location), assembly.GetName().Name + ".it.txt");
            File.WriteAllLines(_file, lines);
            Localization.Language = "it";
        }

        public void Dispose()
        {
            Localization.Language = "en";
            File.Delete(_file);
        }
    }
}
