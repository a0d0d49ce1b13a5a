/*
 * Builds the single Autofac container the application resolves from and stores it in the static
 * Container property. Data comes from a WMIClient registered under the WMI data-source key.
 * RstData wraps it through a factory delegate. Modules add the data models, activity,
 * functionality and verifier services. Disk, volume, port, hybrid and Optane view models are
 * registered either as plain types or through hand-written factory lambdas. The main view model is
 * built from only the Optane and About view models and needs a FlowUiDirection typed parameter
 * when it is resolved, so Register must run before anything reads Container.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Autofac;
using Autofac.Core;
using Autofac.Features.AttributeFilters;

using NLog;

using Newtonsoft.Json.Linq;

using RST.Data;
using RST.Data.SessionData;
using RST.Types;

using RstHsaMwRpcClientInterface;

using RstInfrastructure.AppModel;
using RstInfrastructure.Toast;

using RstModels.About;
using RstModels.ActivityManagement;
using RstModels.Optane;
using RstModels.Autofac;
using RstModels.Components;
using RstModels.Exceptions;
using RstModels.Functionalities;
using RstModels.Verifiers;

using RstInterfaces.About;
using RstInterfaces.ActivityManagement;
using RstInterfaces.Base;
using RstInterfaces.Exceptions;
using RstInterfaces.Components;
using RstInterfaces.Components.Disk;
using RstInterfaces.Components.Port;
using RstInterfaces.Components.DefaultDisk;
using RstInterfaces.Components.OptaneDisk;
using RstInterfaces.Components.HybridDisk;
using RstInterfaces.Infrastructure;
using RstInterfaces.Main;
using RstInterfaces.Optane;
using RstInterfaces.Utils;
using RstInterfaces.Verifiers;
using RstInterfaces.Volatile;

using RstUtils;

using RstViewModels.Autofac;
using RstViewModels.Main;
using RstViewModels.Optane.RDX;
using RstViewModels.Components;
using RstViewModels.Components.Disk;
using RstViewModels.Components.Volume;
using RstViewModels.Components.HybridDisk;
using RstViewModels.Components.DefaultDisk;
using RstViewModels.About;
using RstViewModels.Controller;

using RstHSA.RDX.Wpf.Utils;

using WMIClient;
using RstInterfaces.Performance;
using RstInterfaces.Settings;
using RstInterfaces.Informations;

namespace RstHSA.RDX.Wpf.Autofac
{
    public class AutofacConfiguration
    {
        /// <summary>
        /// Null until Register reaches Build. App.OnExit checks it before disposing.
        /// </summary>
        public static IContainer Container { get; set; }

        /// <summary>
        /// productVersion is passed to AboutModel, and loggerPath is used to configure every
        /// resolved logger. A second call replaces Container without disposing the previous one.
        /// </summary>
        public static void Register(string? productVersion, string? loggerPath)
        {
            var containerBuilder = new ContainerBuilder();

            // logger
            _ = containerBuilder.Register(c => NLog.LogManager.GetCurrentClassLogger()
                .ConfigPath(loggerPath)).As<ILogger>();

            // exceptions
            _ = containerBuilder.Register<IExceptionRaiser<HsaExceptionBase>>(
                ctx => new ExceptionRaiser((errorCode, message, innerEx, isCritical) => new HsaException(errorCode, message, innerEx, isCritical),
                                            comEx => new HsaException(comEx),
                                            rstDataEx => new HsaException(rstDataEx)));
            // OnActivating sets the product name on every ExceptionHandler the container creates,
            // matching what App does for the instance it builds itself.
            _ = containerBuilder
                .RegisterType<ExceptionHandler>()
                .OnActivating(e => e.Instance.ChangeProductName(ResourceKeys.Product_Name_RDX))
                .AsImplementedInterfaces();


            // Data
            _ = containerBuilder.RegisterType<WMIClient.WMIClient>().Keyed<IRstDataSource>(DataSourceType.Wmi).ExternallyOwned();

            // Resolving a keyed Func lets RstData create WMI data-source instances on demand
            // instead of receiving a single instance at construction.
            _ = containerBuilder.Register(c => new RstData(
                c.ResolveKeyed<Func<IRstDataSource>>(DataSourceType.Wmi), new DataListFactory())).As<IRstData>();

            _ = containerBuilder.RegisterType<MockRstVolatile>().AsImplementedInterfaces();
            _ = containerBuilder.RegisterType<MockRstActions>().AsImplementedInterfaces();
            _ = containerBuilder.RegisterType<MockRstEventWorker>().AsImplementedInterfaces();

            _ = containerBuilder.RegisterModule<DataModelsModule>();
            _ = containerBuilder.RegisterModule<ActivityModule>();

            _ = containerBuilder.RegisterModule<FunctionalitiesModule>();
            _ = containerBuilder.RegisterModule<VerifiersModule>();

            _ = containerBuilder.RegisterModule<AboutViewModelsModule>();

            _ = containerBuilder.RegisterType<Toast>().AsImplementedInterfaces();
            _ = containerBuilder.RegisterType<ResourceFetcher>().AsImplementedInterfaces();

            // The TypedParameter of type string feeds productVersion to AboutModel's string
            // constructor parameter. A null version from the caller is still supplied as a
            // string-typed value.
            _ = containerBuilder.RegisterType<AboutModel>()
                .WithParameter(new TypedParameter(typeof(string), productVersion))
                .AsImplementedInterfaces();

            _ = containerBuilder.RegisterType<OptaneConcatenatedModel>().AsImplementedInterfaces();
            _ = containerBuilder.RegisterType<OptaneConcatenatedViewModel>().AsImplementedInterfaces();
            // Built by hand so OptaneMainViewModel gets a factory for OptaneDisabledViewModel and
            // a Func<IContext> for creating contexts later, instead of one resolved up front.
            _ = containerBuilder.Register(ctx =>
                {
                    var resourceFetcher = ctx.Resolve<IResourceFetcher>();
                    IEnumerable<IOptaneDiskPairModel> optaneDiskPairs = ctx.Resolve<IEnumerable<IOptaneDiskPairModel>>();
                    Func<IContext> contextFunc = ctx.Resolve<Func<IContext>>();
                    return new OptaneMainViewModel(resourceFetcher, optaneDiskPairs, contextFunc, () => new OptaneDisabledViewModel());
                }).As<IOptaneMainViewModel>();

            // The manage, RAID, main model, settings and three unnamed arguments are passed as
            // null. TypedAs throws if the caller resolves without a FlowUiDirection
            // TypedParameter, as App.OnStartup supplies.
            _ = containerBuilder.Register<IMainViewModel>((ctx, parameters) =>
            {
                var optaneVm = ctx.Resolve<IOptaneMainViewModel>();
                var aboutVm = ctx.Resolve<IAboutViewModel>();
                return new MainViewModel(
                    parameters.TypedAs<FlowUiDirection>(),
                    optaneVm,
                    aboutVm,
                    manageVm: null,
                    raidVm: null,
                    mainModel: null,
                    null,
                    null,
                    null,
                    appSettings: null);
            }).AsImplementedInterfaces();

            // Components

            // Disk
            _ = containerBuilder.RegisterType<DiskViewModel>().AsImplementedInterfaces();
            // The properties factory and resource fetcher are resolved once, when this factory is
            // resolved, and are then shared by every DiskViewModel it creates.
            _ = containerBuilder.Register<Func<IDiskModel, IDiskViewModel>>(ctx =>
            {
                var propFunc = ctx.Resolve<Func<IDiskModel, IDiskPropertiesViewModel>>();
                var resourceFetcher = ctx.Resolve<IResourceFetcher>();
                return diskModel => new DiskViewModel(diskModel, propFunc, resourceFetcher);
            });
            // Parameterless variant that builds a DiskViewModel from the resource fetcher alone.
            _ = containerBuilder.Register<Func<IDiskViewModel>>(ctx =>
            {
                var resourceFetcher = ctx.Resolve<IResourceFetcher>();
                return () => new DiskViewModel(resourceFetcher);
            });

            _ = containerBuilder.RegisterType<DiskPropertiesViewModel>().AsImplementedInterfaces();
            // Dispatches on the first parameter's value. The third-party check comes first, so a
            // model implementing both interfaces takes that constructor. Resolving the keyed
            // properties verifier and discarding it still makes this resolution fail when that
            // verifier is not registered. With no parameters, ElementAt throws, and a
            // non-TypedParameter first argument fails the cast.
            _ = containerBuilder.Register<IDiskPropertiesViewModel>((ctx, par) =>
            {
                var resourceFetcher = ctx.Resolve<IResourceFetcher>();
                _ = ctx.ResolveKeyed<IVerifier<(ControllerFeaturesEnum, uint)>>(VerifiersEnum.PropertiesVerifier);

                if (((TypedParameter)par.ElementAt(0)).Value is IThirdPartyDiskModel tpDiskMdl)
                {
                    return new DiskPropertiesViewModel(tpDiskMdl, resourceFetcher);
                }
                else if (((TypedParameter)par.ElementAt(0)).Value is IDiskModel diskModel)
                {
                    return new DiskPropertiesViewModel(diskModel, resourceFetcher);
                }
                else
                {
                    throw new Exception($"Unexpected type while resolving {nameof(DiskPropertiesViewModel)}: {((TypedParameter)par.ElementAt(0)).Type.Name}");
                }
            });

            // Attribute filtering lets constructor parameters marked with key-filter attributes
            // receive keyed services.
            _ = containerBuilder.RegisterType<DiskActionsViewModel>()
                .AsImplementedInterfaces()
                .WithAttributeFiltering();

            // Volume
            _ = containerBuilder.RegisterType<VolumeViewModel>().AsImplementedInterfaces();
            _ = containerBuilder.RegisterType<VolumePropertiesViewModel>().AsImplementedInterfaces();
            _ = containerBuilder.RegisterType<VolumeActionsViewModel>()
                .AsImplementedInterfaces()
                .WithAttributeFiltering();

            // Hybrid Disk
            _ = containerBuilder.RegisterType<HybridDiskViewModel>().AsImplementedInterfaces();

            // ATAPI
            _ = containerBuilder.RegisterType<ATAPIDeviceViewModel>().AsImplementedInterfaces();

            // Port
            _ = containerBuilder.RegisterType<PortViewModel>().AsImplementedInterfaces();

            // Optane
            _ = containerBuilder.RegisterType<OptaneVolumeViewModel>().AsImplementedInterfaces();
            _ = containerBuilder.RegisterType<OptaneArrayViewModel>().AsImplementedInterfaces();

            Container = containerBuilder.Build();
        }

        /// <summary>
        /// Expects three typed parameters in order: the pair, the slow disk and the fast disk. It
        /// returns null unless all three are present and the disk Ids equal the pair's handles. For
        /// example, a fast disk with Id 7 and a pair whose FastDiskHandle is 7 only match if the
        /// slow side also agrees. Fewer than three parameters make ElementAt throw.
        /// </summary>
        private static IOptaneDiskPairModel? ResolveOptaneDiskPair(
                IComponentContext context,
                IEnumerable<Parameter> parameters)
        {
            IOptaneDiskPairModel? result = null;
            IOptaneDiskPair? optaneDiskPair = (parameters.ElementAt(0) as TypedParameter)?.Value as IOptaneDiskPair;
            IDiskModel? slowDiskModel = (parameters.ElementAt(1) as TypedParameter)?.Value as IDiskModel;
            IDiskModel? fastDiskModel = (parameters.ElementAt(2) as TypedParameter)?.Value as IDiskModel;

            if (optaneDiskPair is not null &&
                slowDiskModel is not null &&
                fastDiskModel is not null &&
                fastDiskModel.Id == optaneDiskPair.FastDiskHandle &&
                slowDiskModel.Id == optaneDiskPair.SlowDiskHandle)
            {
                result = new OptaneDiskPairModel(optaneDiskPair, slowDiskModel, fastDiskModel);
            }

            return result;
        }

        /// <summary>
        /// These helpers return collections read from the IModelsCache resolved at call time.
        /// </summary>
        private static IEnumerable<IDiskModel> ResolveDiskModels(IComponentContext context) => context.Resolve<IModelsCache>().DiskModels;

        private static IEnumerable<IControllerModel> ResolveControllerModels(IComponentContext context) => context.Resolve<IModelsCache>().ControllerModels;

        private static IEnumerable<IOptaneDiskPairModel> ResolveOptaneDiskPairModels(IComponentContext context) => context.Resolve<IModelsCache>().OptaneDiskPairModels;

        private static IEnumerable<IPortModel> ResolvePortModels(IComponentContext context) => context.Resolve<IModelsCache>().PortModels;

        private static IEnumerable<IHybridDiskModel> ResolveHybridDiskModels(IComponentContext context) => context.Resolve<IModelsCache>().HybridDiskModels;
    }
}
