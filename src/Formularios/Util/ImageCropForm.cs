using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VistoriaPro.PELSATRA.Controles.Formularios.Util
{
    /// <summary>
    /// Recorte da foto com a tarja de identificação.
    /// </summary>
    public partial class ImageCropForm : FormPadrao
    {
        /// <summary>
        /// Tamanho padrão em que a foto gerada deve caber, salvo com a resolução bloqueada.
        /// </summary>
        static readonly Size TamanhoPadrao = new Size(1024, 768);

        Image imagem;
        bool permitirCorte;
        bool aplicarTarja;
        bool bloquearResolucao;
        List<string> rotulo;

        /// <summary>
        /// Cantos do recorte arrastado com o mouse, em coordenadas da imagem.
        /// </summary>
        Point? inicioRecorte;
        Point fimRecorte;

        public byte[] ImgRetorno { get; private set; }

        /// <summary>
        /// Construtor padrão. permitirGirar não é usado.
        /// </summary>
        public ImageCropForm(Image imagem, bool permitirCorte, bool permitirGirar, bool aplicarTarja, bool bloquearResolucao, List<string> rotulo)
        {
            InitializeComponent();

            this.imagem = imagem;
            this.permitirCorte = permitirCorte;
            this.aplicarTarja = aplicarTarja;
            this.bloquearResolucao = bloquearResolucao;
            this.rotulo = rotulo;

            picImagem.Image = imagem;
            lblDica.Visible = permitirCorte;
        }

        /// <summary>
        /// Recorte atual em coordenadas da imagem; nulo sem recorte.
        /// </summary>
        Rectangle? Recorte
        {
            get
            {
                if (inicioRecorte == null)
                    return null;

                var r = Rectangle.FromLTRB(Math.Min(inicioRecorte.Value.X, fimRecorte.X), Math.Min(inicioRecorte.Value.Y, fimRecorte.Y),
                    Math.Max(inicioRecorte.Value.X, fimRecorte.X), Math.Max(inicioRecorte.Value.Y, fimRecorte.Y));
                return r.Width > 0 && r.Height > 0 ? r : (Rectangle?)null;
            }
        }

        /// <summary>
        /// Gera o JPEG da foto: recortada (recorte em coordenadas da imagem), reduzida ao tamanho padrão
        /// salvo com a resolução bloqueada, e com a tarja do rótulo quando pedida.
        /// </summary>
        public byte[] GerarImagem(Rectangle? recorte)
        {
            var origem = new Rectangle(Point.Empty, imagem.Size);
            if (recorte != null)
                origem.Intersect(recorte.Value);
            if (origem.Width == 0 || origem.Height == 0)
                origem = new Rectangle(Point.Empty, imagem.Size);

            double escala = 1;
            if (!bloquearResolucao)
                escala = Math.Min(1, Math.Min((double)TamanhoPadrao.Width / origem.Width, (double)TamanhoPadrao.Height / origem.Height));
            int largura = Math.Max(1, (int)Math.Round(origem.Width * escala));
            int altura = Math.Max(1, (int)Math.Round(origem.Height * escala));

            using (var resultado = new Bitmap(largura, altura))
            {
                using (var g = Graphics.FromImage(resultado))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(imagem, new Rectangle(0, 0, largura, altura), origem, GraphicsUnit.Pixel);

                    if (aplicarTarja)
                        DesenharTarja(g, largura, altura);
                }

                var jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                using (var parametros = new EncoderParameters(1))
                using (var ms = new MemoryStream())
                {
                    parametros.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 90L);
                    resultado.Save(ms, jpeg, parametros);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Faixa escura no rodapé da foto com as linhas do rótulo em branco.
        /// </summary>
        void DesenharTarja(Graphics g, int largura, int altura)
        {
            float tamanhoFonte = Math.Max(8, altura / 40f);
            using (var fonte = new Font("Arial", tamanhoFonte, FontStyle.Bold, GraphicsUnit.Pixel))
            using (var fundo = new SolidBrush(Color.FromArgb(200, Color.Black)))
            {
                float alturaLinha = fonte.GetHeight(g);
                float margem = alturaLinha / 3;
                float alturaTarja = rotulo.Count * alturaLinha + 2 * margem;

                g.FillRectangle(fundo, 0, altura - alturaTarja, largura, alturaTarja);
                for (int i = 0; i < rotulo.Count; i++)
                    g.DrawString(rotulo[i], fonte, Brushes.White, margem, altura - alturaTarja + margem + i * alturaLinha);
            }
        }

        /// <summary>
        /// Converte um ponto da PictureBox (modo Zoom) para a imagem, limitado às bordas dela.
        /// </summary>
        Point ParaImagem(Point p)
        {
            float escala = EscalaZoom(out PointF deslocamento);
            int x = (int)Math.Round((p.X - deslocamento.X) / escala);
            int y = (int)Math.Round((p.Y - deslocamento.Y) / escala);
            return new Point(Math.Max(0, Math.Min(imagem.Width, x)), Math.Max(0, Math.Min(imagem.Height, y)));
        }

        /// <summary>
        /// Converte um retângulo da imagem para a PictureBox (modo Zoom).
        /// </summary>
        Rectangle ParaControle(Rectangle r)
        {
            float escala = EscalaZoom(out PointF deslocamento);
            return Rectangle.Round(new RectangleF(deslocamento.X + r.X * escala, deslocamento.Y + r.Y * escala, r.Width * escala, r.Height * escala));
        }

        /// <summary>
        /// Escala e deslocamento com que a PictureBox em modo Zoom desenha a imagem.
        /// </summary>
        float EscalaZoom(out PointF deslocamento)
        {
            var area = picImagem.ClientSize;
            float escala = Math.Min((float)area.Width / imagem.Width, (float)area.Height / imagem.Height);
            deslocamento = new PointF((area.Width - imagem.Width * escala) / 2, (area.Height - imagem.Height * escala) / 2);
            return escala;
        }

        private void picImagem_MouseDown(object sender, MouseEventArgs e)
        {
            if (!permitirCorte || e.Button != MouseButtons.Left)
                return;

            inicioRecorte = ParaImagem(e.Location);
            fimRecorte = inicioRecorte.Value;
            picImagem.Invalidate();
        }

        private void picImagem_MouseMove(object sender, MouseEventArgs e)
        {
            if (inicioRecorte == null || e.Button != MouseButtons.Left)
                return;

            fimRecorte = ParaImagem(e.Location);
            picImagem.Invalidate();
        }

        private void picImagem_Paint(object sender, PaintEventArgs e)
        {
            var recorte = Recorte;
            if (recorte == null)
                return;

            using (var caneta = new Pen(Color.Red, 2) { DashStyle = DashStyle.Dash })
                e.Graphics.DrawRectangle(caneta, ParaControle(recorte.Value));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ImgRetorno = GerarImagem(Recorte);
            DialogResult = DialogResult.OK;
        }
    }
}
