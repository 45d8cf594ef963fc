using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ativacao_SAT.Tests
{
    /// <summary>
    /// Each test runs in a new, empty working directory: a factory-new SAT, no log, no saved files.
    /// </summary>
    public abstract class Diretorio : IDisposable
    {
        private readonly string anterior = Directory.GetCurrentDirectory();
        protected readonly string pasta = Path.Combine(Path.GetTempPath(), "ativacao-sat-" + Guid.NewGuid().ToString("N"));

        protected Diretorio()
        {
            Directory.CreateDirectory(pasta);
            Directory.SetCurrentDirectory(pasta);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(anterior);
            Directory.Delete(pasta, true);
        }
    }
}
