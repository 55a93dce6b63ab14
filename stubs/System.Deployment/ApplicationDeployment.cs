// Stand-in for System.Deployment.Application (ClickOnce). A program run here is never a ClickOnce
// installation: IsNetworkDeployed is false and CurrentDeployment refuses, as on Windows outside
// ClickOnce. Only the members the program names are here.
using System.ComponentModel;

namespace System.Deployment.Application
{
    public enum DeploymentProgressState { DownloadingDeploymentInformation, DownloadingApplicationInformation, DownloadingApplicationFiles }

    public class DeploymentProgressChangedEventArgs : ProgressChangedEventArgs
    {
        internal DeploymentProgressChangedEventArgs(int percent, long completed, long total, DeploymentProgressState state)
            : base(percent, null) { BytesCompleted = completed; BytesTotal = total; State = state; }
        public long BytesCompleted { get; }
        public long BytesTotal { get; }
        public DeploymentProgressState State { get; }
    }

    public class CheckForUpdateCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CheckForUpdateCompletedEventArgs(Exception error, bool cancelled) : base(error, cancelled, null) { }
        public bool UpdateAvailable { get; }
        public long UpdateSizeBytes { get; }
        public bool IsUpdateRequired { get; }
        public Version AvailableVersion { get; }
        public Version MinimumRequiredVersion { get; }
    }

    public delegate void DeploymentProgressChangedEventHandler(object sender, DeploymentProgressChangedEventArgs e);
    public delegate void CheckForUpdateCompletedEventHandler(object sender, CheckForUpdateCompletedEventArgs e);

    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment() { }

        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment =>
            throw new InvalidDeploymentException("Application identity is not set.");

        public event CheckForUpdateCompletedEventHandler CheckForUpdateCompleted;
        public event DeploymentProgressChangedEventHandler CheckForUpdateProgressChanged;
        public event AsyncCompletedEventHandler UpdateCompleted;
        public event DeploymentProgressChangedEventHandler UpdateProgressChanged;

        /// <summary>
        /// These throw and UpdateAsyncCancel does nothing, whereas the real class starts or cancels
        /// an asynchronous check or update and raises the events above; here nothing ever raises
        /// those events.
        /// </summary>
        public void CheckForUpdateAsync() => throw new InvalidOperationException();
        public void UpdateAsync() => throw new InvalidOperationException();
        public void UpdateAsyncCancel() { }
    }

    public class InvalidDeploymentException : SystemException
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }
}
