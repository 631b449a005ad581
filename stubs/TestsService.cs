// Stand-in for the POT service host and its Tests service, which can't be had here.
using System;
using System.Collections.Generic;
using System.IO;
using Vortal.CommonLibrary.SOA;

namespace Vortal.CommonLibrary.SOA
{
    public class IntegrationTestResultDataContract
    {
        public string ServiceName;
        public bool Result;
        public string Error;
    }

    public class IntegrationTestResultDataContractCollection : List<IntegrationTestResultDataContract> { }
}

namespace AlneDex.POT.Services.Contracts.Tests
{
    public class TestsServiceClient : IDisposable
    {
        static readonly string logPath = Path.Combine(Path.GetTempPath(), "AlneDex.POT.Service.Host.log");

        public IntegrationTestResultDataContractCollection IntegrationTest()
        {
            var col = new IntegrationTestResultDataContractCollection();
            Run(col, "CommonLibrary.ILoggingService", () => File.AppendAllText(logPath, "IntegrationTest\n"));
            Run(col, "Community.IAdministrationService", () => File.ReadAllText(logPath));
            return col;
        }

        static void Run(IntegrationTestResultDataContractCollection col, string name, Action call)
        {
            var result = new IntegrationTestResultDataContract { ServiceName = name, Result = true };
            try { call(); }
            catch (Exception e) { result.Result = false; result.Error = e.Message; }
            col.Add(result);
        }

        public void Dispose() { }
    }
}
