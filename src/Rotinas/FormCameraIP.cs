/*
 * Shows a live preview from a camera and lets the user attach the current frame as a photo to an
 * inspection. On Load, DefinirGravador picks the capture object, then a thread-pool task
 * repeatedly captures frames and swaps them into the picture box on the UI thread until the
 * Stremando flag is cleared. Closing or saving clears that flag, saving first attaches the
 * displayed image, and FormClosed releases the capture object through the parameterless Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Controles.Dialogos;
using VistoriaPro.PELSATRA.Negocio;
using VistoriaPro.PELSATRA.Negocio.Enums;
using VistoriaPro.PELSATRA.Negocio.Util;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Rotinas
{
    public partial class FormCameraIP : FormCadastro
    {

        /// <summary>
        /// Set by DefinirGravador during Load; Streamar uses it, so it must be assigned before the
        /// capture task starts.
        /// </summary>
        CameraIP Camera;
        /// <summary>
        /// Shared between the UI thread and the capture loop: the loop repeats while it is true,
        /// and Load only shows a capture error while it is still true.
        /// </summary>
        bool Stremando;
        InspecaoLaudoSCLV InspecaoSCLV;
        string EnderecoIP;
        string Gravador; 
        Task Streaming;

        /// <summary>
        /// Called from FormClosed; releases the capture object, drops the address, recorder name
        /// and task references, then runs the base disposal.
        /// </summary>
        public void Dispose()
        {
            Camera?.Dispose();

            EnderecoIP = null;
            Gravador = null;
            Streaming = null;

            base.Dispose();
        }

        public FormCameraIP(InspecaoLaudoSCLV inspecao, string enderecoIP, string gravador = "CameraIP")
        {

            InspecaoSCLV = inspecao;
            EnderecoIP = enderecoIP;
            Gravador = gravador;

            InitializeComponent();
        }

        async void FormCameraIP_Load(object sender, EventArgs e)
        {

            // Must run before the task starts, since Streamar calls Camera.Capturar without a null
            // check.
            DefinirGravador(Gravador);
            // Removes every occurrence of the scheme prefix, so only the host part is displayed.
            lblEndereco.Text = EnderecoIP.Replace("rtsp://","");
                       
            // The capture loop runs on a thread-pool thread so Load returns at once; the loop ends
            // when Stremando is set to false, or when a capture fails, which is shown while streaming.
            Streaming = Task.Run(() => Streamar());
            try
            {
                await Streaming;
            }
            catch (Exception ex)
            {
                // Errors raised after closing or saving has cleared the flag are swallowed
                // silently.
                if (Stremando)
                    Dialogo.MostraAlerta("Erro na captura da câmera: " + ex.Message);
            }
        }


        private async Task Streamar()
        {
            // Set inside the task, so it only becomes true once the task actually begins running.
            Stremando = true;
            do
            {
                var quadro = Camera.Capturar(EnderecoIP,Stremando, 1600, 1024);
                // The frame is shown on the UI thread, and the one it replaces is released.
                pictureBox1.Invoke((Action)(() =>
                {
                    var anterior = pictureBox1.Image;
                    pictureBox1.Image = quadro;
                    anterior?.Dispose();
                }));
                // The 20 ms pause limits the loop to at most about 50 iterations per second, plus
                // capture time.
                Thread.Sleep(20);
            } while (Stremando);
        }

        /// <summary>
        /// "Filmagem" selects CapturaFilmagem; any other value, including the constructor default
        /// "CameraIP", selects CameraIPffmpeg.
        /// </summary>
        void DefinirGravador(string gravador)
        {
            switch (gravador)
            {
                case "Filmagem":
                    Camera = new CapturaFilmagem();
                    break;
                default:
                    Camera = new CameraIPffmpeg();
                    break;
            }
        }

        /// <summary>
        /// Only signals the loop; it ends after the capture already in progress.
        /// </summary>
        void FormCameraIP_FormClosing(object sender, FormClosingEventArgs e)
        {
            Stremando = false;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {

            // Cleared before attaching so the loop stops after its current iteration and later
            // capture errors are not shown; the image attached is whichever frame is displayed at
            // this moment.
            Stremando = false;
            InspecaoSCLV.InspecaoMovelLaudo.AnexarFoto(TipoCategoriaFoto.SCLVCameraIP, pictureBox1.Image, true, 0);
            Close();
        }

        void FormCameraIP_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private IContainer components = null;

        private Label lblEndereco;
        private Label lblDicas;
        private PictureBox pictureBox1;

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCameraIP));
            this.lblEndereco = new System.Windows.Forms.Label();
            this.lblDicas = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.tabCadastro.SuspendLayout();
            this.pnlControles.SuspendLayout();
            this.pnlRodape.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlCabecalho.SuspendLayout();
            this.pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.pictureBox1);
            this.tabCadastro.Controls.Add(this.lblDicas);
            this.tabCadastro.Controls.Add(this.lblEndereco);
            this.tabCadastro.Size = new System.Drawing.Size(486, 388);
            this.tabCadastro.Text = "Câmera IP";
            // 
            // btnSalvar
            // 
            this.btnSalvar.FlatAppearance.BorderSize = 0;
            this.btnSalvar.Location = new System.Drawing.Point(380, 5);
            this.toolTip2.SetToolTip(this.btnSalvar, "Salvar dados do registro.");
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(494, 50);
            this.lblTitulo.Text = "Câmera IP";
            // 
            // pnlControles
            // 
            this.pnlControles.Size = new System.Drawing.Size(494, 414);
            // 
            // pnlRodape
            // 
            this.pnlRodape.Location = new System.Drawing.Point(0, 464);
            this.pnlRodape.Size = new System.Drawing.Size(494, 33);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(494, 414);
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.Size = new System.Drawing.Size(494, 50);
            // 
            // pnlConteudo
            // 
            this.pnlConteudo.Size = new System.Drawing.Size(494, 497);
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(20, 368);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(447, 13);
            this.lblEndereco.TabIndex = 1;
            this.lblEndereco.Text = "Endereço IP";
            this.lblEndereco.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDicas
            // 
            this.lblDicas.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblDicas.Location = new System.Drawing.Point(6, 6);
            this.lblDicas.Name = "lblDicas";
            this.lblDicas.Size = new System.Drawing.Size(474, 109);
            this.lblDicas.TabIndex = 37;
            this.lblDicas.Text = resources.GetString("lblDicas.Text");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(83, 120);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(320, 240);
            this.pictureBox1.TabIndex = 38;
            this.pictureBox1.TabStop = false;
            // 
            // FormCameraIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(534, 612);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCameraIP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Câmera IP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCameraIP_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCameraIP_FormClosed);
            this.Load += new System.EventHandler(this.FormCameraIP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.tabCadastro.ResumeLayout(false);
            this.pnlControles.ResumeLayout(false);
            this.pnlRodape.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pnlCabecalho.ResumeLayout(false);
            this.pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
