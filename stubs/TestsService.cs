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
        static readonly string log = Path.Combine(Path.GetTempPath(), "AlneDex.POT.Service.Host.log");

        public IntegrationTestResultDataContractCollection IntegrationTest()
        {
            var col = new IntegrationTestResultDataContractCollection();
            Run(col, "CommonLibrary.ILoggingService", () => File.AppendAllText(log, "IntegrationTest\n"));
            Run(col, "Community.IAdministrationService", () => File.ReadAllText(log));
            return col;
        }

        static void Run(IntegrationTestResultDataContractCollection col, string name, Action call)
        {
            var r = new IntegrationTestResultDataContract { ServiceName = name, Result = true };
            try { call(); }
            catch (Exception e) { r.Result = false; r.Error = e.Message; }
            col.Add(r);
        }

        public void Dispose() { }
    }
}
