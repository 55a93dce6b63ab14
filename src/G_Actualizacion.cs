/*
 * Runs a ClickOnce self-update and shows its progress. When the application is network deployed,
 * the constructor subscribes to the ApplicationDeployment events and starts an asynchronous check.
 * The check-completed handler either asks the user about an optional update or starts a required
 * one at once. The progress handler moves the bar, and the update-completed handler reports the
 * result and restarts the application. Messages pile up in the read-only text box, newest first;
 * outside ClickOnce, only a message is shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Deployment.Application;
using Util;

namespace SyviNor
{
    public partial class G_Actualizacion : Form
    {
        #region --- Atributos ---
        private long sizeOfUpdate;
        /// <summary>
        /// Set to true the first time a check finishes with no error; from then on, later check
        /// completions do nothing. It is never reset.
        /// </summary>
        private bool procesando = false;
        /// <summary>
        /// Stays null unless the application is network deployed; each use is behind the same
        /// IsNetworkDeployed test.
        /// </summary>
        private ApplicationDeployment ad;
        #endregion

        #region --- constructores ---
        public G_Actualizacion()
        {
            InitializeComponent();
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                this.ad = ApplicationDeployment.CurrentDeployment;
                ad.CheckForUpdateCompleted += new CheckForUpdateCompletedEventHandler(ad_CheckForUpdateCompleted);
                ad.CheckForUpdateProgressChanged += new DeploymentProgressChangedEventHandler(ad_CheckForUpdateProgressChanged);
                ad.UpdateCompleted += new AsyncCompletedEventHandler(ad_UpdateCompleted);
                ad.UpdateProgressChanged += new DeploymentProgressChangedEventHandler(ad_UpdateProgressChanged);
            }
            // The check starts from the constructor, so it may already be running before the form
            // is shown.
            this.UpdateApplication();            
        }
        #endregion

        #region --- metodos privados ---

        private void setMensaje(string mensaje)
        {
            if (this.richTextBox_mensajes.Text.Equals(""))
            {
                this.richTextBox_mensajes.Text = mensaje;
            }
            else
            {
                // Each new message goes on top, separated from the older ones by a blank line.
                this.richTextBox_mensajes.Text = mensaje + "\n\n"+this.richTextBox_mensajes.Text;
            }
        }
        #endregion

        private void UpdateApplication()
        {
            if (ApplicationDeployment.IsNetworkDeployed)
            {                
                this.ad.CheckForUpdateAsync();
            }
            else
            {
                this.setMensaje("No hay actualizaciones para este tipo de instalación.\nNo es una aplicación ClickOnce.");
            }

        }

        void ad_CheckForUpdateProgressChanged(object sender, DeploymentProgressChangedEventArgs e)
        {            
            this.label_downloadStatus.Text = "Buscando actualización...";            
        }

        private string GetProgressString(DeploymentProgressState state)
        {
            if (state == DeploymentProgressState.DownloadingApplicationFiles)
            {
                return "Archivos de la aplicación";
            }
            else if (state == DeploymentProgressState.DownloadingApplicationInformation)
            {
                return "Información de la aplicación";
            }
            else
            {
                return "Información de la actualización";
            }
        }

        void ad_CheckForUpdateCompleted(object sender, CheckForUpdateCompletedEventArgs e)
        {
            this.label_downloadStatus.Text = "";
            // On error the handler returns before procesando is set, so a later successful check
            // can still be processed.
            if (e.Error != null)
            {
                this.setMensaje("ERROR: No se ha podido obtener una nueva version del programa.\nDetalles:\n"+e.Error.Message);                

                
                return;
            }
            // A cancelled check only adds a message and then goes on to the checks below.
            if (e.Cancelled)
            {
                this.setMensaje("La actualización ha sido cancelada");                
            }
            if (!this.procesando)
            {
                this.procesando = true;
                if (e.UpdateAvailable)
                {
                    this.sizeOfUpdate = e.UpdateSizeBytes;

                    //verificamos si es necesario instalar la actualización
                    if (!e.IsUpdateRequired)
                    {
                        setMensaje("Encontrada actualización a la versión " + e.AvailableVersion.ToString());
                        // Only for an optional update is the user asked; Yes starts the download,
                        // and any other answer cancels and logs it.
                        if (DialogResult.Yes == new S_Excepcion().Pregunta("Hay una actualización disponible, ¿desea actualizar ahora?", "¿Desea Actualizar?"))
                        {
                            this.BeginUpdate();
                        }
                        else
                        {
                            this.ad.UpdateAsyncCancel();
                            this.setMensaje("Actualización cancelada");
                        }
                    }
                    else
                    {
                        // A required update is applied without asking and is followed by a
                        // restart.
                        setMensaje("Se ha detectado una actualización a la versión " + e.AvailableVersion.ToString()+".\nAhora se aplicará la actualización y se reiniciará la aplicación.");
                        this.BeginUpdate();
                    }
                }
                else
                {
                    this.label_downloadStatus.Text = "No hay actualizaciones disponibles.";
                    this.setMensaje("No hay actualizaciones disponibles.");
                    // With no update found, the bar is filled, since a ProgressBar's default
                    // maximum is 100.
                    this.progressBar_estado.Value = 100;                    
                }
            }
        }

        private void BeginUpdate()
        {            
            this.ad.UpdateAsync();
        }

        void ad_UpdateProgressChanged(object sender, DeploymentProgressChangedEventArgs e)
        {
            // Bytes are turned into whole kilobytes by integer division, so 1,536,000 bytes shows
            // as 1500 KB.
            this.label_downloadStatus.Text =
                String.Format("{0:D} KB de {1:D} KB descargados - {2:D}% completado",
                e.BytesCompleted / 1024, e.BytesTotal / 1024, e.ProgressPercentage);
            this.progressBar_estado.Value = e.ProgressPercentage;
        }

        void ad_UpdateCompleted(object sender, AsyncCompletedEventArgs e)
        {            
            // A cancelled or failed download only logs a message and returns, so the application
            // keeps running its current version.
            if (e.Cancelled)
            {
                this.setMensaje("La actualización ha sido cancelada");
                return;
            }
            if (e.Error != null)
            {
                this.setMensaje("ERROR: No se ha podido instalar la última versión de la aplicación. Detalles:\n" + e.Error.Message);
                return;
            }
            this.setMensaje("Actualización completada con éxito.");
            new S_Excepcion("I", "La aplicación ha sido actualizada, haga click en aceptar para reiniciar la aplicación.");
            // Application.Restart closes the application and starts it again, so the newly
            // installed version is the one that runs.
            Application.Restart();
        }
    }
}
