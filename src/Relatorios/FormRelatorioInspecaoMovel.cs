/*
 * Lists mobile inspections fetched from the WSEnvioUGC service for a date range, an optional plate
 * and a result limit, shows one thumbnail per entry, and applies the entry the user checks before
 * closing the form. CarregaMestre reads the filter controls, clears the previous results and calls
 * BuscaMovimentos, which fills InspecoesMoveis and then has PopularView add one list item per
 * entry, keyed by its Codigo. On check, the entry's full photo set replaces its element in
 * InspecoesMoveis. Then, depending on SomenteFotos and Inspecao, its photos replace Movimento's,
 * it is inserted as Movimento, or its photos are attached to Inspecao's laudo. Some steps index
 * InspecoesMoveis by list item position, so list order must follow that list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Negocio;
using VistoriaPro.PELSATRA.Negocio.Enums;
using VistoriaPro.PELSATRA.Servicos;
using VistoriaPro.PELSATRA.Uteis.Enum;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Relatorios
{
    public partial class FormRelatorioInspecaoMovel : FormConsultaImagem
    {
        /// <summary>
        /// Entries of the current search. AtualizaFotos replaces this list with a new one, so any
        /// reference held to the old list stops seeing updates.
        /// </summary>
        List<InspecaoMovel> InspecoesMoveis { get; set; } = new List<InspecaoMovel>();

        /// <summary>
        /// When true, a checked entry only swaps photos into Movimento instead of creating or
        /// attaching anything.
        /// </summary>
        bool SomenteFotos = false;
        /// <summary>
        /// When set, PopularView shows only entries whose type code from the service equals this
        /// value; null shows every entry.
        /// </summary>
        private int? CodigoTipoInspecaoMovel = null;

        /// <summary>
        /// When non-null, a checked entry's photos are attached to this inspection's laudo rather
        /// than inserted as a new Movimento.
        /// </summary>
        InspecaoLaudoSCLV Inspecao { get; set; }
        public InspecaoMovel Movimento { get; set; }

        /// <summary>
        /// Raw service records gathered by BuscaMovimentos; LimparDadosDaUltimaConsulta does not
        /// clear it, so each search appends to it.
        /// </summary>
        public List<Servicos.UGC.InspecaoMovel> listaMovimentos { get; set; } = new List<Servicos.UGC.InspecaoMovel>();

        /// <summary>
        /// Hides the base Dispose with new and is reached from the FormClosed handler Fechar; it
        /// disposes each entry, drops both lists, then calls the base.
        /// </summary>
        public new void Dispose()
        {
            if (InspecoesMoveis != null)
            {
                foreach (InspecaoMovel i in InspecoesMoveis)
                    i?.Dispose();

                InspecoesMoveis?.Clear();
                InspecoesMoveis = null;
            }

            if (listaMovimentos != null)
            {
                listaMovimentos?.Clear();
                listaMovimentos = null;
            }

            CodigoTipoInspecaoMovel = null;

            base.Dispose();
        }

        /// <summary>
        /// Start date defaults to two hours before now and end date to 23:59 of today, e.g. at
        /// 14:30 the range is 12:30 to 23:59. Index 0 picks limit 10 and type "Vistorias".
        /// CarregaMestre runs here so the list is filled when the form opens.
        /// </summary>
        public FormRelatorioInspecaoMovel(InspecaoMovel mov, bool somenteFotos)
        {
            InitializeComponent();
            this.Inspecao = null;
            this.Movimento = mov;
            this.SomenteFotos = somenteFotos;
            dtpDataIni.Value = DateTime.Now.AddHours(-2);
            dtpDataFim.Value = DateTime.Now.AddDays(1).Date.AddMinutes(-1);
            cmbLimite.SelectedIndex = 0;
            cmbTipoInspecao.SelectedIndex = 0;
            btnMarcar.Visible = false;
            CarregaMestre();
        }

        /// <summary>
        /// Same as the constructor above, plus a type code that restricts which entries PopularView
        /// shows.
        /// </summary>
        public FormRelatorioInspecaoMovel(InspecaoMovel mov, int codTipoInspecaoMovel, bool somenteFotos)
        {
            InitializeComponent();
            this.CodigoTipoInspecaoMovel = codTipoInspecaoMovel;
            this.Inspecao = null;
            this.Movimento = mov;
            this.SomenteFotos = somenteFotos;
            dtpDataIni.Value = DateTime.Now.AddHours(-2);
            dtpDataFim.Value = DateTime.Now.AddDays(1).Date.AddMinutes(-1);
            cmbLimite.SelectedIndex = 0;
            cmbTipoInspecao.SelectedIndex = 0;
            btnMarcar.Visible = false;
            CarregaMestre();
        }


        /// <summary>
        /// Movimento stays null and SomenteFotos false here, so a checked entry always goes to the
        /// attach-photos path.
        /// </summary>
        public FormRelatorioInspecaoMovel(InspecaoLaudoSCLV inspecao)
        {
            InitializeComponent();
            this.Inspecao = inspecao;
            dtpDataIni.Value = DateTime.Now.AddHours(-2);
            dtpDataFim.Value = DateTime.Now.AddDays(1).Date.AddMinutes(-1);
            cmbLimite.SelectedIndex = 0;
            cmbTipoInspecao.SelectedIndex = 0;
            btnMarcar.Visible = false;
            CarregaMestre();
        }

        protected sealed override void CarregaMestre()
        {
            string placa = mskPlaca.Text;
            DateTime dataIni = dtpDataIni.Value;
            DateTime dataFim = dtpDataFim.Value;
            // Throws if nothing is selected; every constructor selects index 0 before calling
            // this.
            int limite = int.Parse(cmbLimite.SelectedItem.ToString());
            string tipoInspecao = cmbTipoInspecao.SelectedItem.ToString();

            LimparDadosDaUltimaConsulta();

            BuscaMovimentos(dataIni, dataFim, limite, placa, tipoInspecao);
        }

        protected override void listView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Acts only when the checked item is also selected and has a Name, which holds the
            // entry's Codigo; other checks do nothing.
            if (!(e.Item.Selected && !string.IsNullOrEmpty(e.Item.Name))) return;

            // The listing fetched only the InspecaoMovel category's photos. The picked entry's full
            // photo set is loaded here before any of the actions below use it.
            ListarFotosInspecaoMovelClick(e);

            if (SomenteFotos)
                TrocarFotosInspecaoMovel(e);
            else
            {
                if (this.Inspecao == null)
                {
                    ObterInspecao(e);
                }
                else
                {
                    LimparFotosExtras();
                    ObterFotos(e);
                }
            }

            // The form closes after any of the three paths.
            this.Close();
        }

        /// <summary>
        /// Parses the item Name to a code (0 if parsing fails), finds the matching entry, and
        /// builds a new entry from it with every photo the service holds for that code.
        /// </summary>
        private void ListarFotosInspecaoMovelClick(ItemCheckedEventArgs e)
        {
            int codigo = 0;
            int.TryParse(e.Item.Name, out codigo);
            var vistoriaEspelho = InspecoesMoveis.Where(vistoria => vistoria.Codigo == codigo).FirstOrDefault();

            InspecaoMovel inspecaoMovel = new InspecaoMovel();

            var listaInspecaoMovelFotos = WSEnvioUGC.ListarInspecaoMovelFoto(vistoriaEspelho.Codigo).ToList();

            inspecaoMovel.CarregarIspecaoMovelPELSATRA(vistoriaEspelho);
            inspecaoMovel.CarregarIspecaoFotosMovelPELSATRA(listaInspecaoMovelFotos);

            // The rebuilt entry replaces the existing one with the same Codigo; if no entry has
            // that Codigo, nothing is replaced.
            if (InspecoesMoveis.Any(a => inspecaoMovel.Codigo == a.Codigo))
            {
                AtualizaFotos(inspecaoMovel);
            }

            var inspecoesNaoExportadas = InspecaoCIV.BuscarInspecoesMoveis(InspecoesMoveis);
        }

        /// <summary>
        /// Copies the list in order, swapping in the rebuilt entry, so list item positions still
        /// match their entries.
        /// </summary>
        private void AtualizaFotos(InspecaoMovel inspecaoMovel)
        {
            var listaInspecaoMovel = new List<InspecaoMovel>();

            foreach (var insp in InspecoesMoveis)
            {
                listaInspecaoMovel.Add(insp.Codigo == inspecaoMovel.Codigo ? inspecaoMovel : insp);
            }

            InspecoesMoveis = listaInspecaoMovel;
        }

        private void LimparFotosExtras()
        {
            Inspecao.InspecaoMovelLaudo.RemoverFotosExtras();
        }

        /// <summary>
        /// Old photos are deleted before the picked entry's photos are inserted under Movimento's
        /// Codigo, so the result holds only the new set.
        /// </summary>
        private void TrocarFotosInspecaoMovel(ItemCheckedEventArgs e)
        {
            InspecaoMovel inspecaoMovel = InspecoesMoveis[e.Item.Index];

            Movimento.DeletarFotosAntigas(Movimento);
            Movimento.InserirSomenteFoto(Movimento.Codigo, inspecaoMovel);
        }

        /// <summary>
        /// The picked entry becomes Movimento and is given the first inspection line, GravouVideo
        /// false and DETRAN_DF as its organ before Insere stores it.
        /// </summary>
        private void ObterInspecao(ItemCheckedEventArgs e)
        {
            int codigo = 0;
            int.TryParse(e.Item.Name, out codigo);
            Movimento = InspecoesMoveis.Where(vistoria => vistoria.Codigo == codigo).FirstOrDefault();
            Movimento.Linha = LinhaInspecao.BuscarTodos().FirstOrDefault();
            Movimento.GravouVideo = false;
            Movimento.TipoOrgao = TipoOrgao.DETRAN_DF;
            Movimento.Insere();
        }

        /// <summary>
        /// Runs after LimparFotosExtras; each non-null photo is attached under its own category,
        /// converted from bytes to an Image.
        /// </summary>
        private void ObterFotos(ItemCheckedEventArgs e)
        {
            var t = InspecoesMoveis[e.Item.Index];

            foreach (InspecaoMovelFoto foto in t.Fotos)
            {
                if (foto != null)
                {
                    Inspecao.InspecaoMovelLaudo.AnexarFoto((TipoCategoriaFoto)foto.CodCategoriaFoto,
                        VistoriaPro.PELSATRA.Uteis.Imagem.BytesToImage(foto.Foto), false, 0);
                }
            }
        }
        
        /// <summary>
        /// Clearing the images resets thumbnail indices to start at 0 for the next search.
        /// </summary>
        private void LimparDadosDaUltimaConsulta()
        {
            InspecoesMoveis.Clear();
            imageList1.Images.Clear();
        }

        #region Metodos

        protected override void AdicionaItem(Image imagem, string codigo, string descricao, bool marcado = false)
        {
            imageList1.Images.Add(imagem);
            // The image index is the last one in imageList1, so each item shows the image added
            // just above; marcado is ignored.
            listView1.Items.Add(codigo, descricao, imageList1.Images.Count - 1);
        }

        #endregion

        private void BuscaMovimentos(DateTime dataIni, DateTime dataFim, int limite, string placa, string tipoInspecao)
        {
            // Limit is applied to the service result with Take, so at most 10, 20 or 30 records
            // are processed.
            var movs = WSEnvioUGC.ListarInspecaoMovelModalidade(placa, "", dataIni, dataFim).Take(limite).ToList();
            
            foreach (var item in movs)
            {
                listaMovimentos.Add(item);
                
                ListarFotosInspecaoMovel(item);                
            }


            var inspecoesNaoExportadas = InspecaoCIV.BuscarInspecoesMoveis(InspecoesMoveis).Where(m => m.DataHoraAquisicaoLocal >= dataIni && m.DataHoraAquisicaoLocal <= dataFim);

            if (!string.IsNullOrEmpty(placa))
                inspecoesNaoExportadas = inspecoesNaoExportadas.Where(m => m.Placa == placa);

            PopularView(tipoInspecao);
        }

        private void ListarFotosInspecaoMovel(Servicos.UGC.InspecaoMovel movs)
        {
            InspecaoMovel inspecaoMovel = new InspecaoMovel();

            // Only the InspecaoMovel category's photos are fetched per entry for the listing.
            var listaInspecaoMovelFotos = WSEnvioUGC.ListarInspecaoMovelFotoCategoria(movs.Codigo, (int)TipoCategoriaFoto.InspecaoMovel).ToList();
            
            inspecaoMovel.CarregarIspecaoMovelPELSATRA(movs);
            inspecaoMovel.CarregarIspecaoFotosMovelPELSATRA(listaInspecaoMovelFotos);

            // Entries whose Codigo is already present are skipped, so duplicates from the service
            // appear once.
            if (!InspecoesMoveis.Any(a => inspecaoMovel.Codigo == a.Codigo))
                InspecoesMoveis.Add(inspecaoMovel);

        }

        private void timerAtualizar_Tick(object sender, EventArgs e)
        { }

        /// <summary>
        /// Each item text is the type text, the capture time as dd/MM HH:mm, a line break, then the
        /// plate, or the chassis when the plate is empty.
        /// </summary>
        private void PopularView(string tipoInspecao)
        {
            foreach (InspecaoMovel vistoria in InspecoesMoveis)
            {                
                if (this.CodigoTipoInspecaoMovel.HasValue)
                {
                    // One service call per entry while the type filter is set; it reads
                    // CodigoInspecaoMovelOriginal.Value, so that value must be present.
                    int id = WSEnvioUGC.ObterCodTipoInspecaoMovel(vistoria.CodigoInspecaoMovelOriginal.Value);
                    if (id == this.CodigoTipoInspecaoMovel)
                    {
                        string descricao = string.Format("{0} {1}\n{2}", tipoInspecao, vistoria.DataHoraAquisicaoLocal.ToString("dd/MM HH:mm"), (string.IsNullOrEmpty(vistoria.Placa.Valor)) ? vistoria.Chassi.Valor : vistoria.Placa.Valor);
                        Image imagem = ObterThumbnail(vistoria);
                        string codigo = vistoria.Codigo.ToString();
                        AdicionaItem(imagem, codigo, descricao);
                    }
                }
                else
                {
                    string descricao = string.Format("{0} {1}\n{2}", tipoInspecao, vistoria.DataHoraAquisicaoLocal.ToString("dd/MM HH:mm"), (string.IsNullOrEmpty(vistoria.Placa.Valor)) ? vistoria.Chassi.Valor : vistoria.Placa.Valor);
                    Image imagem = ObterThumbnail(vistoria);
                    string codigo = vistoria.Codigo.ToString();
                    AdicionaItem(imagem, codigo, descricao);
                }
                
            }
        }

        /// <summary>
        /// Prefers the photo described "Traseira", then the first photo, then the no_image resource
        /// when the entry has no photos.
        /// </summary>
        private Image ObterThumbnail(InspecaoMovel inspecao)
        {
            var thumbnail = ObterTraseira(inspecao);
            return thumbnail != null ? thumbnail : ObterPrimeiraImagemValida(inspecao);
        }

        private Image ObterTraseira(InspecaoMovel inspecao)
        {
            var fotoTraseira = inspecao.Fotos?.Where(f => f.Descricao == "Traseira").FirstOrDefault();
            return fotoTraseira != null ? Uteis.Imagem.BytesToImage(fotoTraseira.Foto) : null;
        }

        private Image ObterPrimeiraImagemValida(InspecaoMovel inspecao)
        {
            return inspecao.Fotos.Count > 0 ? Uteis.Imagem.BytesToImage(inspecao.Fotos[0].Foto) : Negocio.Properties.Resources.no_image;
        }

        private void Fechar(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }



    }
}
