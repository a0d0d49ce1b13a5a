/*
 * Exercises the composed application end to end. Each test writes a JSON object of WMI class
 * instances into its own temporary folder and points RST_WMI_DATA at it. It then registers the
 * container with a version and that folder, and resolves the main view model or a service. The
 * tests check the version, flow direction, log file, pair matching, the empty-pair fallback,
 * wrapping of data errors, the critical error display and resource lookup.
 */
using System;
using System.IO;
using System.Linq;

using Autofac;
using NLog;
using Xunit;

using Localization.Languages;

using RST.Data;

using RstHSA.RDX.Wpf.Autofac;
using RstHSA.RDX.Wpf.Utils;

using RstInterfaces.Base;
using RstInterfaces.Exceptions;
using RstInterfaces.Main;
using RstInterfaces.Utils;

using RstModels.Exceptions;

using RstViewModels.Optane.RDX;

namespace RstHSA.RDX.Wpf.Tests
{
    // One class: the container and the WMI data variable are process-wide, so these run one at a time.
    public class JobsTests
    {
        /// <summary>
        /// Two disks: handle 1 named HDD and handle 2 named Optane. It has no outer braces so that
        /// tests can append pair entries after it.
        /// </summary>
        private const string TWO_DISKS = @"""IntelRST_Disk"": [ { ""Handle"": 1, ""Name"": ""HDD"" }, { ""Handle"": 2, ""Name"": ""Optane"" } ]";

        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own temporary folder.
        /// </summary>
        private readonly string _folder = Directory.CreateTempSubdirectory().FullName;

        private IMainViewModel Start(string wmiData, string version = "1.0", FlowUiDirection flowDirection = FlowUiDirection.LeftToRight)
        {
            var dataPath = Path.Combine(_folder, "wmi.json");
            File.WriteAllText(dataPath, "{ " + wmiData + " }");
            Environment.SetEnvironmentVariable("RST_WMI_DATA", dataPath);
            // The variable must be set before the resolve below, because building the pair models
            // reads the file through the searcher.
            AutofacConfiguration.Register(version, _folder);

            return AutofacConfiguration.Container.Resolve<IMainViewModel>(new TypedParameter(typeof(FlowUiDirection), flowDirection));
        }

        [Fact]
        public void Start_MainViewModelCarriesVersionAndFlowDirection()
        {
            var mainVm = Start(TWO_DISKS, "2.5.1", FlowUiDirection.RightToLeft);

            Assert.Equal("2.5.1", mainVm.About.Version);
            Assert.Equal(FlowUiDirection.RightToLeft, mainVm.FlowDirection);
        }

        [Fact]
        public void Start_LoggerWritesIntoStorageFolder()
        {
            Start(TWO_DISKS);

            AutofacConfiguration.Container.Resolve<ILogger>().Info("logged by the test");
            LogManager.Flush();

            var logFile = Directory.GetFiles(_folder, "*.log").Single();
            // FileShare.ReadWrite lets the read succeed while the logger still holds the file
            // open.
            using var reader = new StreamReader(new FileStream(logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
            Assert.Contains("logged by the test", reader.ReadToEnd());
        }

        [Fact]
        public void Optane_PairsMatchTheirFastAndSlowDisks()
        {
            // Fast 2 and slow 1 join to Optane and HDD. Fast 7 matches no disk, so the inner join
            // drops that pair, leaving one.
            var optane = Start(TWO_DISKS + @", ""IntelRST_OptaneDiskPair"": [
                { ""FastDiskHandle"": 2, ""SlowDiskHandle"": 1 }, { ""FastDiskHandle"": 7, ""SlowDiskHandle"": 1 } ]").Optane;

            var pair = Assert.Single(optane.OptaneDiskPairs);
            Assert.Equal("Optane", pair.FastDisk.Name);
            Assert.Equal("HDD", pair.SlowDisk.Name);
            Assert.Null(optane.DisabledViewModel);
        }

        [Fact]
        public void Optane_NoPairShowsDisabledViewModel()
        {
            // With no pair class in the data, the searcher returns an empty array, so the list is
            // empty and the disabled view model appears.
            var optane = Start(TWO_DISKS).Optane;

            Assert.Empty(optane.OptaneDiskPairs);
            Assert.IsType<OptaneDisabledViewModel>(optane.DisabledViewModel);
        }

        [Fact]
        public void Optane_FailingSourceBecomesRstDataException()
        {
            Start(TWO_DISKS);
            // Pointed at a missing file after startup, the next Disks read throws from the file
            // read, and RstData wraps that as RstDataException.
            Environment.SetEnvironmentVariable("RST_WMI_DATA", Path.Combine(_folder, "missing.json"));

            Assert.Throws<RstDataException>(() => AutofacConfiguration.Container.Resolve<IRstData>().Disks);
        }

        [Fact]
        public void Errors_CriticalExceptionDisplaysProductNameAndErrorText()
        {
            Start(TWO_DISKS);
            var handler = AutofacConfiguration.Container.Resolve<IExceptionHandler>();
            (string Title, string? Message)? shown = null;
            handler.DisplayMessage += (_, message) => shown = message;

            // ChangeProductName is never called, so the title key stays at Product_Name_RDX, as
            // the assertion expects.
            handler.Handle(new HsaException(ErrorCode.Unexpected_Error, new Exception()) { IsCritical = true });

            Assert.Equal((Resources.Product_Name_RDX, Resources.Unexpected_Error), shown);
        }

        [Fact]
        public void ResourceFetcher_FetchesKeysAndFallsBackToEnumName()
        {
            var fetcher = new ResourceFetcher();

            Assert.Equal(Resources.Rst_Data_Error, fetcher.Fetch(ResourceKeys.Rst_Data_Error));
            // The test expects an unknown string key to give an empty string, and an enum without
            // text to report false along with its own name.
            Assert.Equal(string.Empty, fetcher.Fetch("No_Such_Key"));
            Assert.Equal((true, Resources.Rst_Data_Error), fetcher.TryGetEnumString(ErrorCode.Rst_Data_Error));
            Assert.Equal((false, "RightToLeft"), fetcher.TryGetEnumString(FlowUiDirection.RightToLeft));
        }
    }
}
