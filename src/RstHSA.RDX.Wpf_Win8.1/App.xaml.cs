/*
 * Sets up the WPF application. The constructor configures the logger, a toast-backed exception
 * handler and system event subscriptions. OnStartup builds the Autofac container, resolves the
 * main view model with the UI flow direction and shows the main view. OnExit unsubscribes from the
 * events and disposes the container. Unhandled dispatcher exceptions and startup failures are
 * marked critical and sent to the exception handler, whose DisplayMessage event shows a message
 * box and shuts the app down. The style dictionary at merged index 1 is replaced whenever the
 * high-contrast setting changes.
 */
using System;
using System.Globalization;
using System.Windows;
using Autofac;
using Microsoft.Win32;
using NLog;

using RST.Data.SessionData;

using RstInfrastructure.AppModel;
using RstInfrastructure.Toast;

using RstModels.About;
using RstModels.Exceptions;

using RstHSA.RDX.Wpf.Autofac;
using RstHSA.RDX.Wpf.Utils;

using RstInterfaces.Base;
using RstInterfaces.Exceptions;
using RstInterfaces.Infrastructure;
using RstInterfaces.Main;
using RstInterfaces.RAID;
using RstInterfaces.Utils;

using RstUtils;

using RstViews.Main;

namespace RstHSA.RDX.Wpf
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Created at field initialization so the constructor can already read StoragePath for the
        /// logger. It also supplies the version and the style dictionary URIs later.
        /// </summary>
        private readonly IAppModel _appModel = new AppModel();
        private IExceptionHandler _exceptionHandler;

        /// <summary>
        /// Slot in Current.Resources.MergedDictionaries that SetStyleDictionary overwrites. The
        /// indexer assignment needs an existing entry at this index, otherwise it throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private const int BRUSH_DICTIONARY_INDEX_RDX = 1;

        private ILogger _logger;

        public App()
        {
            // Config logger
            _logger = NLog.LogManager.GetCurrentClassLogger().ConfigPath(_appModel.StoragePath);

            // Config exception handler
            var resourceFetcher = new ResourceFetcher();
            // The container is only built in OnStartup, so the constructor creates its fetcher,
            // toast and handler directly.
            var toast = new Toast(_logger, resourceFetcher);
            _exceptionHandler = new ExceptionHandler(_logger, toast, resourceFetcher);
            // Any message raised through this event ends the application after the user dismisses
            // the box.
            _exceptionHandler.DisplayMessage += OnShowErrorMessage;
            _exceptionHandler.ChangeProductName(ResourceKeys.Product_Name_RDX);

            // Config Application error handling
            Current.DispatcherUnhandledException += OnUnhandledException;
            // SystemEvents is static and keeps these handlers alive until OnExit removes them.
            SystemEvents.DisplaySettingsChanging += OnScreenSizeChanging;
            SystemEvents.UserPreferenceChanged += OnContrastModeChanged;
        }

        private void OnUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            // Every unhandled UI-thread exception is treated as critical and goes through the same
            // handler as startup failures.
            var hsaException = new HsaException(ErrorCode.Unexpected_Error, e.Exception)
            {
                IsCritical = true
            };
            _exceptionHandler.Handle(hsaException);
        }

        private void OnShowErrorMessage(object sender, (string Title, string? Message) args)
        {
            MessageBox.Show(args.Message, args.Title, MessageBoxButton.OK, MessageBoxImage.Hand);
            Current.Shutdown();
        }

        /// <summary>
        /// Container registration must finish before Resolve is called on
        /// AutofacConfiguration.Container. Failures before the first await are caught by the
        /// catches below.
        /// </summary>
        protected override async void OnStartup(StartupEventArgs e)
        {
            try
            {

                string storagePath = _appModel.StoragePath;
                string productVersion = GetProductVersion();

                AutofacConfiguration.Register(productVersion, storagePath);

                // Passed as a TypedParameter and read back by the IMainViewModel registration
                // through parameters.TypedAs.
                var flowDirection = CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft
                    ? FlowUiDirection.RightToLeft
                    : FlowUiDirection.LeftToRight;

                // Set System View Style and resource dictionary.
                IMainViewModel mainVm = AutofacConfiguration.Container.Resolve<IMainViewModel>(
                    new TypedParameter(typeof(FlowUiDirection), flowDirection));
                // Applied before the view is shown, so the first render already uses the current
                // contrast mode.
                SetStyleDictionary(GetSystemStyle());

                new MainView { DataContext = mainVm }.Show();
            }
            catch (HsaExceptionBase criticalError)
            {
                criticalError.IsCritical = true;
                await _exceptionHandler.Handle(criticalError);
            }
            catch (Exception generic)
            {
                // The fourth argument is the critical flag, so a generic failure is wrapped with
                // an empty message and handled as fatal.
                var hsaException = new HsaException(
                    ErrorCode.Unexpected_Error,
                    "",
                    generic,
                    true);
                await _exceptionHandler.Handle(hsaException);
            }
        }

        private void OnScreenSizeChanging(object sender, EventArgs e)
        {
            // Workaround to trigger Window.OnScreenSizeChanging due to automatic maximization of GUI
            if (MainWindow?.WindowState == WindowState.Maximized)
            {
                // Caps the size to the new primary screen and drops to Normal. The queued
                // Background-priority call then maximizes the window again once the pending work
                // is done.
                MainWindow.MaxWidth = SystemParameters.MaximizedPrimaryScreenWidth;
                MainWindow.MaxHeight = SystemParameters.MaximizedPrimaryScreenHeight;
                MainWindow.WindowState = WindowState.Normal;
                Dispatcher.BeginInvoke(
                    new Action(() =>
                    {
                        MainWindow.WindowState = WindowState.Maximized;
                    }),
                    System.Windows.Threading.DispatcherPriority.Background);
            }
        }

        private void OnContrastModeChanged(object sender, UserPreferenceChangedEventArgs e)
        {
            // Skip the categories that won't affect the contrast mode.
            if (e.Category != UserPreferenceCategory.Accessibility)
            {
                return;
            }

            SetStyleDictionary(GetSystemStyle());
        }

        protected override void OnExit(ExitEventArgs e)
        {
            SystemEvents.DisplaySettingsChanging -= OnScreenSizeChanging;
            SystemEvents.UserPreferenceChanged -= OnContrastModeChanged;
            // Container is still null if Register never reached Build, for example after a startup
            // failure.
            if (AutofacConfiguration.Container.IsNotNull())
            {
                AutofacConfiguration.Container.Dispose();
            }

            base.OnExit(e);
        }

        private string GetProductVersion()
        {
            var version = _appModel.Version;
            // A null version becomes an empty string, which is what AboutModel then receives as
            // productVersion.
            if (version == null)
            {
                _logger.Warn("Unable to obtain package version");
                return string.Empty;
            }

            return version;
        }

        private void SetStyleDictionary(StyleEnum systemStyle)
        {
            var styleDictionary = new ResourceDictionary { Source = _appModel.GetStyleDictionaryUri(systemStyle) };
            Current.Resources.MergedDictionaries[BRUSH_DICTIONARY_INDEX_RDX] = styleDictionary;
        }

        private StyleEnum GetSystemStyle()
        {
            if (SystemParameters.HighContrast)
            {
                return StyleEnum.HighContrast;
            }

            return StyleEnum.Default;
        }
    }
}
