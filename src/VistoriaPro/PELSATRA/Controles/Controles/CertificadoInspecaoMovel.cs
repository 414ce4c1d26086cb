/*
 * Hosts the mobile-inspection photo panel of a certificate: it loads an inspection and its photos
 * from the UGC service, shows them as thumbnails, and lets the user delete, crop and annotate
 * single photos. The fotos list is the shared record of the photos: the thumbnail list is rebuilt
 * from it, selections are mapped back to it by photo code, and validation reads it. A caller first
 * calls InicializaUGC or Corrige to set plate, chassis and work order, then the user imports
 * through the import dialog, and Validar finally checks the filming duration and the required
 * photo categories chosen in the check tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Controles.Dialogos;
using VistoriaPro.PELSATRA.Controles.Formularios;
using VistoriaPro.PELSATRA.Controles.Formularios.Consultas;
using VistoriaPro.PELSATRA.Controles.Formularios.Rotinas;
using VistoriaPro.PELSATRA.Controles.Formularios.Util;
using VistoriaPro.PELSATRA.Negocio;
using VistoriaPro.PELSATRA.Negocio.Enums;
using VistoriaPro.PELSATRA.Servicos;
using VistoriaPro.PELSATRA.Servicos.UGC;
using VistoriaPro.PELSATRA.Uteis;
using InspecaoMovel = VistoriaPro.PELSATRA.Servicos.UGC.InspecaoMovel;

namespace VistoriaPro.PELSATRA.Controles.Controles
{
    public partial class CertificadoInspecaoMovel : UserControl
    {
        /// <summary>
        /// Inspection record used by the schedule editors; InicializaUGC can leave it null when the
        /// service returns nothing, which AlterarHorarios checks for.
        /// </summary>
        private InspecaoMovel inspecaoMovel;
        /// <summary>
        /// Photos of the current inspection: the thumbnails are built from it, and ValidarTipoFoto
        /// checks categories against it, not against the list view.
        /// </summary>
        private List<SaidaInspecaoMovelFoto> fotos;
        /// <summary>
        /// Filming start and end; they feed the label text, the overlay date in MostrarFoto and the
        /// duration check in ValidarVideoFotos.
        /// </summary>
        private DateTime dataInicio;
        private DateTime dataFim;

        /// <summary>
        /// Zero means no inspection is imported; several actions refuse to run and Validar fails
        /// when obligatory while it is zero.
        /// </summary>
        public int CodigoInspecaoMovel { get; set; }
        public string Placa { get; private set; }
        public string Chassi { get; private set; }
        public string OrdemServico { get; private set; }

        /// <summary>
        /// InitializeComponent must run first, because it creates the tree and wires AfterCheck
        /// before any node is checked here.
        /// </summary>
        public CertificadoInspecaoMovel()
        {
            InitializeComponent();           

            this.fotos = new List<SaidaInspecaoMovelFoto>();
            this.inspecaoMovel = new InspecaoMovel();
            this.lblCodInspecaoMovel.Text = string.Empty;

            // Both roots start unchecked in the designer, so setting them here raises AfterCheck,
            // and the explicit calls below also push the check down; the designer's unchecked
            // children, such as Eixo traseiro or PP, end up checked.
            treeView1.Nodes["chkValidarVideo"].Checked = true;
            treeView1.Nodes["chkValidarFotos"].Checked = true;
            treeView1.Nodes["chkValidarFotos"].ExpandAll();
            CheckTreeViewNode(treeView1.Nodes["chkValidarVideo"], true);
            CheckTreeViewNode(treeView1.Nodes["chkValidarFotos"], true);
        }

        /// <summary>
        /// Stores the identifiers and, for a positive code, loads the photos and the inspection
        /// record from the service before writing the header label.
        /// </summary>
        public void InicializaUGC(int codigoInspecaoMovel, string placa, string chassi, string ordemServico = null)
        {
            this.Placa = placa;
            // That exact chassis value is stored as no chassis, so it shows empty and does not
            // count as an identifier in ImportarInspecaoMovel.
            this.Chassi = chassi == "CICLOMOTORRES996" ? null : chassi;
            this.OrdemServico = ordemServico;
            this.CodigoInspecaoMovel = codigoInspecaoMovel;

            if (this.CodigoInspecaoMovel > 0)
            {
                this.fotos = WSEnvioUGC.ListarInspecaoMovelFoto(codigoInspecaoMovel).ToList();
                // Thumbnails are appended to whatever the list view already holds, and the group
                // caption count is not refreshed here.
                foreach (var item in this.fotos)
                {
                    this.AdicionaFoto(item);
                }

                this.inspecaoMovel = WSEnvioUGC.ListarInspecaoMovelCodigo(codigoInspecaoMovel).FirstOrDefault();
                // With no inspection found, both dates fall back to the current time, giving a
                // zero-minute duration in ValidarVideoFotos.
                this.dataInicio = this.inspecaoMovel?.DataInicio ?? DateTime.Now;
                this.dataFim = this.inspecaoMovel?.DataFim ?? DateTime.Now;
            }

            this.EscreveInspecaoMovel();
        }

        /// <summary>
        /// Blank inputs become null before comparing, so a stored null and an empty text box count
        /// as equal and do not reset the import.
        /// </summary>
        public void Corrige(string placa, string chassi, string ordemServico, Certificado certificado, bool gnv)
        {
            if (string.IsNullOrWhiteSpace(placa))
                placa = null;
            if (string.IsNullOrWhiteSpace(chassi))
                chassi = null;
            if (string.IsNullOrWhiteSpace(ordemServico))
                ordemServico = null;

            // Any change of plate, chassis or work order drops the imported inspection: code back
            // to zero, dates to now, photos and thumbnails cleared.
            if (placa != Placa || chassi != Chassi || ordemServico != OrdemServico)
            {
                Placa = placa;
                Chassi = chassi;
                OrdemServico = ordemServico;
                CodigoInspecaoMovel = 0;
                this.dataInicio = DateTime.Now;
                this.dataFim = DateTime.Now;
                this.fotos = new List<SaidaInspecaoMovelFoto>();
                this.inspecaoMovel = new InspecaoMovel();
                this.EscreveInspecaoMovel();                
                this.LimparFotos();
            }

            // Setting these nodes raises AfterCheck, so their children follow; for example a PP
            // certificate checks all six PP children, any other certificate unchecks them.
            treeView1.Nodes["chkValidarFotos"].Nodes["chkOIVA"].Checked = certificado == Certificado.OIVA;
            treeView1.Nodes["chkValidarFotos"].Nodes["chkPP"].Checked = certificado == Certificado.PP;
            treeView1.Nodes["chkValidarFotos"].Nodes["chkGNV"].Checked = gnv;
        }

        /// <summary>
        /// Returns false with the message attached to this control in the error provider; an
        /// unimported inspection fails only when obligatory, otherwise validation runs on the empty
        /// photo list.
        /// </summary>
        public bool Validar(ErrorProvider errorProvider1, bool obrigatorio)
        {
            if (CodigoInspecaoMovel == 0 & obrigatorio)
            {
                errorProvider1.SetError(this, "Importe as fotos do aplicativo.");
                return false;
            }

            // Realiza a validação das fotos obrigatórios
            List<string> erros = this.ValidarVideoFotos();
            if (erros.Any())
            {
                // Each failed rule becomes one line of the error text.
                errorProvider1.SetError(this, string.Join("\n", erros));
                return false;
            }

            return true;
        }

        private void ImportarInspecaoMovel()
        {            
            // At least one of plate, chassis or work order must be present for the import dialog
            // to search.
            if (string.IsNullOrWhiteSpace(this.Placa) && string.IsNullOrWhiteSpace(this.Chassi) && string.IsNullOrWhiteSpace(this.OrdemServico))
            {
                Dialogo.MostraAlerta("Informe Placa e/ou Chassi e/ou OS!");
                return;
            }

            var form = new FormModalidadeMovel();
            form.Placa = this.Placa;
            form.Chassi = this.Chassi;
            form.OrdemServico = this.OrdemServico;
            // Lets the dialog pick an inspection by itself only when none is imported yet.
            form.SelecaoAutomatica = CodigoInspecaoMovel == 0;

            if (form.ShowDialog() == DialogResult.OK)
            {
                this.CodigoInspecaoMovel = form.CodigoInspecaoMovel;
                this.dataInicio = form.DataInicio;
                this.dataFim = form.DataFim;
                // Code, dates, record and photos all come from the dialog only when it closes with
                // OK; cancelling keeps the previous state.
                this.inspecaoMovel = form.InspecaoMovel;

                this.EscreveInspecaoMovel();      
                this.fotos = form.Fotos.ToList();

                this.AdicionarFotos();
            }
        }

        /// <summary>
        /// Rebuilds the thumbnails from fotos; each photo adds exactly one image, so the caption
        /// count equals the number of photos.
        /// </summary>
        private void AdicionarFotos()
        {
            this.LimparFotos();

            foreach (var foto in fotos)
            {
                AdicionaFoto(foto);
            }

            grpFotos.Text = "Fotos: " + listFotos.Images.Count.ToString();
        }

        /// <summary>
        /// Re-reads the photos from the service for the current code, replacing any local removals
        /// or edits, then rebuilds the view.
        /// </summary>
        private void AtualizarFotos()
        {
            if (CodigoInspecaoMovel == 0)
            {
                Dialogo.MostraAlerta("Inspeção não importada do aplicativo!");
                return;
            }

            // The service call runs on the UI thread behind the wait form; an exception leaves it
            // through ExecutaMetodo and skips the rebuild.
            this.ExecutaMetodo("Consultando fotos",
                delegate ()
                {
                    this.fotos = WSEnvioUGC.ListarInspecaoMovelFoto(CodigoInspecaoMovel).ToList();
                });

            this.AdicionarFotos();
        }

        private void AlterarHorarios()
        {
            if (CodigoInspecaoMovel == 0 || inspecaoMovel == null)
            {
                Dialogo.MostraAlerta("Inspeção não importada do aplicativo!");
                return;
            }

            // With multiple filming schedules enabled, the schedule form gets the record, but the
            // local dates and label are not re-read afterwards.
            if (Parametro.Instancia.MultiplosHorariosFilmagem)
            {
                var inspecaoMovelFilmagem = new FormInspecaoMovelFilmagem(this.inspecaoMovel);
                inspecaoMovelFilmagem.ShowDialog();
            }
            else
            {
                var inspecaoMovelData = new FormDatasInspecaoMovel(this.inspecaoMovel);
                if (inspecaoMovelData.ShowDialog() == DialogResult.OK)
                {
                    // The dates are read back from the same inspecaoMovel instance handed to the
                    // date form.
                    this.dataInicio = inspecaoMovel.DataInicio;
                    this.dataFim = inspecaoMovel.DataFim;
                    this.EscreveInspecaoMovel();
                }
            }
        }

        /// <summary>
        /// Builds a three-line header: identifiers, then start and end, then Id; with code zero the
        /// last two lines are empty, so only the first line has text.
        /// </summary>
        private void EscreveInspecaoMovel()
        {
            var codInspecao = CodigoInspecaoMovel.ToString();
            var sdataInicio = this.dataInicio.ToString("dd/MM/yyyy HH:mm:ss");
            var sdataFim = this.dataFim.ToString("dd/MM/yyyy HH:mm:ss");

            // For example code 123 gives "Id: 123", and a start of 5 March 2024 at 9:07 gives
            // "Início: 05/03/2024 09:07:00".
            var LinhaId = CodigoInspecaoMovel == 0 ? string.Empty : "Id: " + codInspecao;
            var LinhaHoras = CodigoInspecaoMovel == 0 ? string.Empty : "Início: " + sdataInicio + "\t Fim: " + sdataFim;
            var LinhaPlaca = "Placa: " + Placa + "\t Chassi: " + Chassi + "\t OS: " + OrdemServico;

            lblCodInspecaoMovel.Text = LinhaPlaca + "\n" + LinhaHoras + "\n" + LinhaId;
        }

        /// <summary>
        /// Images and items are cleared together, so the image index kept by each item stays
        /// aligned with the image list.
        /// </summary>
        private void LimparFotos()
        {
            this.listFotos.Images.Clear();
            this.lstFotos.Items.Clear();
            this.txtInformacaoAdicional.Text = string.Empty;
        }

        /// <summary>
        /// Picks one thumbnail per photo: the edited image when Tarjada is selected and edited
        /// bytes exist, the original when Original is selected and original bytes exist, otherwise
        /// the placeholder.
        /// </summary>
        private void AdicionaFoto(SaidaInspecaoMovelFoto foto)
        {
            if (rbtTarja.Checked && foto.FotoEditada != null && foto.FotoEditada.Length > 0)
            {
                listFotos.Images.Add(Imagem.BytesToImage(foto.FotoEditada));
            }            
            else if (rbtOriginal.Checked && foto.Foto != null && foto.Foto.Length > 0)
            {
                listFotos.Images.Add(Imagem.BytesToImage(foto.Foto));
            }
            else
            {
                // With Tarjada selected and no edited bytes, the placeholder is shown even if the
                // original exists.
                listFotos.Images.Add(Negocio.Properties.Resources.no_image);                
            }

            // The photo code is the item key, which becomes its Name; ExcluirFoto, MostrarFoto and
            // the observation methods parse it back to find the photo. The index is that of the
            // image just added.
            var item = this.lstFotos.Items.Add(foto.Codigo.ToString(), string.Empty, listFotos.Images.Count - 1);

            PreencheRotuloItemFoto(item, new List<SaidaInspecaoMovelFoto> { foto });
        }

        /// <summary>
        /// The caption starts empty, and a non-empty description is added after a newline; for a
        /// single photo the result is either "" or "\n" plus the description.
        /// </summary>
        private void PreencheRotuloItemFoto(ListViewItem item, List<SaidaInspecaoMovelFoto> fotos)
        {
            foreach (var foto in fotos)
            {
                item.Text = string.Empty;

                if (!string.IsNullOrEmpty(foto.Descricao))
                    item.Text = item.Text + "\n" + foto.Descricao;
            }
        }

        /// <summary>
        /// Acts only when exactly one thumbnail is selected and its code matches a photo in fotos.
        /// </summary>
        private void ExcluirFoto()
        {
            if (this.lstFotos.SelectedItems.Count == 1)
            {
                var foto = this.fotos.FirstOrDefault(m => m.Codigo == int.Parse(this.lstFotos.SelectedItems[0].Name));
                if (foto != null)
                {
                    if (Dialogo.MostraPergunta("Confirma exclusão da foto selecionada?"))
                    {
                        // Marks the photo as deactivated on the server first, then removes it
                        // locally and rebuilds the view, so the count caption drops by one.
                        Negocio.InspecaoMovel.GravarFotoInspecaoMovelDesativada(CodigoInspecaoMovel, foto.Codigo);
                        this.fotos.Remove(foto);
                        Dialogo.MostraInformacao("Foto excluída com sucesso!");

                        this.AdicionarFotos();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the first selected photo in the crop editor with an overlay of the organ's trade
        /// name and the filming start date.
        /// </summary>
        private void MostrarFoto()
        {
            if (this.lstFotos.SelectedItems.Count > 0)
            {
                var foto = this.fotos.FirstOrDefault(m => m.Codigo == int.Parse(this.lstFotos.SelectedItems[0].Name));
                if (foto != null)
                {
                    string linha1 = string.Format("ITL: {0}", Orgao.Instancia.NomeFantasia);
                    string linha2 = string.Format("DATA: {0:dd/MM/yyyy HH:mm:ss}", dataInicio);

                    var rotulo = new List<string> { linha1, linha2 };

                    // The radio button picks edited or original bytes; if the chosen bytes give no
                    // image, the original bytes are tried.
                    byte[] imagem = this.rbtTarja.Checked ? foto.FotoEditada : foto.Foto;

                    var descricao = (foto.Descricao ?? string.Empty).ToLower();
                    // The comparison is on lower-cased text, so descriptions starting with
                    // "Chassi" or "CHAPA" also pass true as the resolution-lock flag.
                    var bloquearResolucao = descricao.StartsWith("chassi") || descricao.StartsWith("chapa");

                    var formCrop = new ImageCropForm(Imagem.BytesToImage(imagem) ?? Imagem.BytesToImage(foto.Foto), true, false, true, bloquearResolucao, rotulo);
                    if (formCrop.ShowDialog() == DialogResult.OK)
                    {
                        // The cropped result replaces the edited image locally before it is sent,
                        // then the thumbnails are rebuilt to show it.
                        foto.FotoEditada = formCrop.ImgRetorno;

                        ExecutaMetodo("Enviando nova imagem tarjada",
                            delegate()
                            {
                                Negocio.InspecaoMovel.GravarFotoInspecaoMovelEditada(CodigoInspecaoMovel, foto.Codigo, foto.FotoEditada, foto.CodigoCategoriaFoto);
                            });

                        this.AdicionarFotos();
                    }
                    formCrop.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs on every click: the box is cleared first, so a click with no selection leaves it
        /// empty.
        /// </summary>
        private void MostrarInformacaoAdicional()
        {
            this.txtInformacaoAdicional.Text = string.Empty;
            if (this.lstFotos.SelectedItems.Count > 0)
            {
                var foto = this.fotos.FirstOrDefault(m => m.Codigo == int.Parse(this.lstFotos.SelectedItems[0].Name));
                if (foto != null)
                {
                    this.txtInformacaoAdicional.Text = foto.Rotulo ?? string.Empty;
                }
            }
        }

        /// <summary>
        /// Saves the trimmed observation to the first selected photo; a blank text or no selection
        /// only shows a warning.
        /// </summary>
        private void GravarInformacaoAdicional()
        {
            if (string.IsNullOrWhiteSpace(this.txtInformacaoAdicional.Text.Trim()))
            {
                Dialogo.MostraAlerta("Observação não informada!");
            }
            else if (this.lstFotos.SelectedItems.Count == 0)
            {
                Dialogo.MostraAlerta("Nenhuma foto selecionada!");
            }
            else
            {
                var foto = this.fotos.FirstOrDefault(m => m.Codigo == int.Parse(this.lstFotos.SelectedItems[0].Name));
                if (foto == null)
                {
                    Dialogo.MostraAlerta("Foto selecionada sem código localizado!");
                }
                else
                {
                    ExecutaMetodo("Gravando observação",
                        delegate ()
                        {
                            // The local label changes inside the wait wrapper before the server
                            // call; if that call throws, the exception skips the success message
                            // but the local value stays changed.
                            foto.Rotulo = this.txtInformacaoAdicional.Text.Trim();

                            Negocio.InspecaoMovel.GravarFotoInspecaoMovelObservacao(CodigoInspecaoMovel, foto.Codigo, foto.Rotulo);                            
                        });

                    Dialogo.MostraInformacao("Observação gravada com sucesso!");
                }
            }
        }

        /// <summary>
        /// Delete removes the selected photo and marks the key handled; Enter opens the editor
        /// without marking it handled.
        /// </summary>
        private void lstFotos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.ExcluirFoto();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                this.MostrarFoto();
            }
        }

        private void lstFotos_DoubleClick(object sender, EventArgs e)
        {
            this.MostrarFoto();
        }

        private void btnImportarAplicativo_Click(object sender, EventArgs e)
        {
            this.ImportarInspecaoMovel();
        }

        private void btnAtualizarFotos_Click(object sender, EventArgs e)
        {
            this.AtualizarFotos();
        }

        private void btnAlterarHorarios_Click(object sender, EventArgs e)
        {
            this.AlterarHorarios();
        }

        private void lstFotos_Click(object sender, EventArgs e)
        {
            this.MostrarInformacaoAdicional();
        }

        private void btnInformacaoAdicional_Click(object sender, EventArgs e)
        {
            GravarInformacaoAdicional();
        }

        /// <summary>
        /// Runs the action synchronously with a wait form and wait cursor; the form and cursor are
        /// reset even when the action throws, and the exception goes on to the caller.
        /// </summary>
        private void ExecutaMetodo(string mensagemProcessamento, Action metodo)
        {
            this.Cursor = Cursors.WaitCursor;
            var f = new FormAguarde(mensagemProcessamento);
            f.Show();
            // Lets the wait form paint before the blocking call holds the UI thread.
            Application.DoEvents();
            try
            {
                metodo();
            }
            finally
            {
                f.Close();
                this.Cursor = Cursors.Default;
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            this.ExcluirFoto();
        }

        /// <summary>
        /// Cascades a user or program check to all descendants of the changed node.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            CheckTreeViewNode(e.Node, e.Node.Checked);
        }

        /// <summary>
        /// Sets every descendant to the same state, depth first.
        /// </summary>
        private void CheckTreeViewNode(TreeNode node, bool isChecked)
        {
            foreach (TreeNode childNode in node.Nodes)
            {
                // Each assignment that changes the state also raises AfterCheck, which cascades
                // again from that child.
                childNode.Checked = isChecked;
                if (childNode.Nodes.Count > 0)
                {
                    CheckTreeViewNode(childNode, isChecked);
                }
            }
        }

        /// <summary>
        /// Builds the list of validation messages; an empty list means the inspection passes, and
        /// unchecked tree nodes switch off their rules.
        /// </summary>
        private List<string> ValidarVideoFotos()
        {
            var erros = new List<string>();

            if (treeView1.Nodes["chkValidarVideo"].Checked)
            {
                var duracaoMinima = Parametro.Instancia.DuracaoMinimaFilmagem;
                var duracaoMaxima = Parametro.Instancia.DuracaoMaximaFilmagem;
                // Duration is in fractional minutes; for example 10:00:00 to 10:07:30 gives 7.5,
                // which passes with a minimum of 5 and a maximum of 10.
                var duracao = dataFim.Subtract(dataInicio).TotalMinutes;
                if (duracao < duracaoMinima || duracao > duracaoMaxima)
                {
                    erros.Add(string.Format("Duração informada de {0} minutos é inferior a {1} ou superior a {2}!", duracao,  duracaoMinima, duracaoMaxima));
                }
            }

            if (treeView1.Nodes["chkValidarFotos"].Checked)
            {
                // Each group maps child node names to the photo categories that satisfy it; one
                // photo of any listed category is enough.
                if (treeView1.Nodes["chkValidarFotos"].Nodes["chkValidarLinha"].Checked)
                {
                    var dicFotosValidacao = new Dictionary<string, List<CategoriaInspecaoMovelFoto>>() {
                        { "chkDianteira", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.VideoDianteira }  },
                        { "chkTraseira", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.VideoTraseira, CategoriaInspecaoMovelFoto.VideoTraseiraInicial }  }
                    };

                    ValidarTipoFoto(erros, treeView1.Nodes["chkValidarFotos"].Nodes["chkValidarLinha"], dicFotosValidacao);
                }

                if (treeView1.Nodes["chkValidarFotos"].Nodes["chkFosso"].Checked)
                {
                    var dicFotosValidacao = new Dictionary<string, List<CategoriaInspecaoMovelFoto>>() {                        
                        { "chkEixoDianteiro", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.VideoEixoDianteiro, CategoriaInspecaoMovelFoto.VideoFossoLadoDireito }  },
                        { "chkEixoTraseiro", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.VideoEixoTraseiro, CategoriaInspecaoMovelFoto.VideoFossoLadoEsquerdo }  }
                    };
                    ValidarTipoFoto(erros, treeView1.Nodes["chkValidarFotos"].Nodes["chkFosso"], dicFotosValidacao);
                }

                if (treeView1.Nodes["chkValidarFotos"].Nodes["chkGNV"].Checked)
                {
                    var dicFotosValidacao = new Dictionary<string, List<CategoriaInspecaoMovelFoto>>() {
                        { "chkCilindro", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.FotoCilindroGNV }  },
                        { "chkLateralCilindro", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.FotoLateralAnguloCilindro } },
                        { "chkCompartimentoMotor", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.VideoCompartimentoMotor } },
                        { "chkSeloGNV", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.FotoSelagemGNV, CategoriaInspecaoMovelFoto.FotoVistoriaGNV }  }
                    };
                    ValidarTipoFoto(erros, treeView1.Nodes["chkValidarFotos"].Nodes["chkGNV"], dicFotosValidacao);
                }

                if (treeView1.Nodes["chkValidarFotos"].Nodes["chkVeiculosPesados"].Checked)
                {
                    var dicFotosValidacao = new Dictionary<string, List<CategoriaInspecaoMovelFoto>>() {
                        { "chkLateralDireita", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.VideoLateralDireitaComFaixas, CategoriaInspecaoMovelFoto.VideoLateralEixoTraseiro, CategoriaInspecaoMovelFoto.FotoBaipass }  },
                        { "chkLateralEsquerda", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.VideoLateralEsquerdaComFaixas, CategoriaInspecaoMovelFoto.VideoLateralEixoTraseiro, CategoriaInspecaoMovelFoto.FotoBaipassEsquerdo } },
                        { "chkAlivioPeso", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.VideoAlivioPesoCavalo, CategoriaInspecaoMovelFoto.VideoAlivioPesoCarreta } },
                        { "chkPinoReiMesa", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.VideoPinoReiCarreta, CategoriaInspecaoMovelFoto.VideoPinoReiCavalo, CategoriaInspecaoMovelFoto.VideoMesaCavalo, CategoriaInspecaoMovelFoto.VideoMesaCarreta, CategoriaInspecaoMovelFoto.FotoPinoReiMesa } },
                        { "chkQuintaRoda", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.VideoQuintaRoda } },
                        { "chkPlaquetaParaChoque", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.FotoPlaquetaParachoque }  }
                    };
                    ValidarTipoFoto(erros, treeView1.Nodes["chkValidarFotos"].Nodes["chkVeiculosPesados"], dicFotosValidacao);
                }

                if (treeView1.Nodes["chkValidarFotos"].Nodes["chkOIVA"].Checked)
                {
                    var dicFotosValidacao = new Dictionary<string, List<CategoriaInspecaoMovelFoto>>() {
                        { "chkFrenteCIV", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.FotoFrontalCIVOIVA }  },
                        { "chkVersoCIV", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.FotoVersoCIVOIVA }  }
                    };
                    ValidarTipoFoto(erros, treeView1.Nodes["chkValidarFotos"].Nodes["chkOIVA"], dicFotosValidacao);
                }

                if (treeView1.Nodes["chkValidarFotos"].Nodes["chkPP"].Checked)
                {
                    var dicFotosValidacao = new Dictionary<string, List<CategoriaInspecaoMovelFoto>>() {
                        { "chkEnsaioPressao", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.VideoEnsaioPressao, CategoriaInspecaoMovelFoto.FotoManometroEnsaioPressao }  },
                        { "chkSuportePortaPlacas", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.FotoSuportePortaPlaca }  },
                        { "chkChapaIdentificacao", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.FotoChapaIdentificacao }  },
                        { "chkPlacaFabricante", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.FotoPlacaFabricante }  },
                        { "chkFrenteCIPP", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.FotoFrontalCIPP }  },
                        { "chkVersoCIPP", new List<CategoriaInspecaoMovelFoto>() { CategoriaInspecaoMovelFoto.FotoVersoCIPP }  }
                    };
                    ValidarTipoFoto(erros, treeView1.Nodes["chkValidarFotos"].Nodes["chkPP"], dicFotosValidacao);
                }
            }

            return erros;
        }

        /// <summary>
        /// Checks each checked child of the node and adds one message per child whose categories
        /// have no matching photo; the keys must match the designer's node names, since an unknown
        /// key yields no node.
        /// </summary>
        private void ValidarTipoFoto(List<string> erros, TreeNode node, Dictionary<string, List<CategoriaInspecaoMovelFoto>> dic)
        {            
            foreach (var item in dic)
            {
                if (node.Nodes[item.Key].Checked)
                {
                    // TipoFoto is cast to the category enum; for example chkTraseira passes with
                    // either a VideoTraseira or a VideoTraseiraInicial photo.
                    if (!fotos.Any(x => item.Value.Contains((CategoriaInspecaoMovelFoto)(x.TipoFoto))))
                    {
                        erros.Add("Foto " + node.Nodes[item.Key].Text + " não informada!");
                    }
                }
            }
        }
    }
}
