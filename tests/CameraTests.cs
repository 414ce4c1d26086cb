/*
 * Drives FormCameraIP on a live source and checks what it adds to an InspecaoLaudoSCLV. Salvar
 * opens the form modally, waits through AguardarQuadro for a first frame, clicks save and returns
 * the single photo added. The source is either a video generated by Video or a snapshot answered
 * by a local HttpListener. Other tests check that frames are swapped on the UI thread with the old
 * frame disposed, and that an unanswered address leaves the form open and the report empty.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using VistoriaPro.PELSATRA.Controles.Formularios.Rotinas;
using VistoriaPro.PELSATRA.Negocio;
using VistoriaPro.PELSATRA.Negocio.Enums;
using Xunit;

namespace Vistoria.Tests
{
    /// <summary>
    /// FormCameraIP on the camera's stand-ins: a local video made by ffmpeg, or a picture served over HTTP.
    /// </summary>
    public class CameraTests
    {
        /// <summary>Waits up to 15 s for the screen to show a frame other than the given one (none by default).</summary>
        static Image AguardarQuadro(FormCameraIP form, Image anterior = null)
        {
            var imagem = Tela.Campo<PictureBox>(form, "pictureBox1");
            // DoEvents pumps window messages while the test holds the UI thread, so frames posted
            // to the form can arrive. On timeout the returned image may still be the old one or
            // null.
            for (var limite = DateTime.Now.AddSeconds(15); imagem.Image == anterior && DateTime.Now < limite; Thread.Sleep(50))
                Application.DoEvents();
            return imagem.Image;
        }

        static InspecaoMovelFoto Salvar(string endereco, string gravador)
        {
            var laudo = new InspecaoLaudoSCLV();
            var tamanho = Size.Empty;
            Tela.Executar(() => Tela.ComDialogos(() => new FormCameraIP(laudo, endereco, gravador).ShowDialog(), form =>
            {
                tamanho = AguardarQuadro((FormCameraIP)form).Size;
                Tela.Clicar(form, "btnSalvar");
            }));
            // Either bound may be the one reached, because the wide video frame and the 40×30
            // snapshot differ in shape.
            Assert.True(tamanho.Width == 1600 || tamanho.Height == 1024);
            // Assert.Single fails unless exactly one photo was added, and returns that photo.
            return Assert.Single(laudo.InspecaoMovelLaudo.Fotos);
        }

        static string Video()
        {
            var video = Path.Combine(Path.GetTempPath(), "camera-teste.mp4");
            // Needs ffmpeg on the PATH. It writes a 3-second 640×400 test pattern at 25 frames per
            // second to a fixed temp file, overwriting any earlier one (-y), and waits for the
            // encoder to exit before the form opens the file.
            Process.Start(new ProcessStartInfo("ffmpeg", $"-loglevel error -y -f lavfi -i testsrc=size=640x400:rate=25 -t 3 {video}") { UseShellExecute = false }).WaitForExit();
            return video;
        }

        [Fact]
        public void CameraIPSalvaOQuadroDoVideoNoLaudo()
        {
            var foto = Salvar(Video(), "CameraIP");
            Assert.Equal((int)TipoCategoriaFoto.SCLVCameraIP, foto.CodCategoriaFoto);
            Assert.True(foto.Principal);
        }

        [Fact]
        public void CameraIPTrocaOQuadroNaThreadDaTelaELiberaOAnterior()
        {
            var video = Video();
            Image primeiro = null, seguinte = null;
            // With this flag on, touching a control from another thread throws, so a frame set off
            // the UI thread fails the test. The flag is static, so finally resets it for the tests
            // that follow.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                Tela.Executar(() => Tela.ComDialogos(() => new FormCameraIP(new InspecaoLaudoSCLV(), video).ShowDialog(), form =>
                {
                    primeiro = AguardarQuadro((FormCameraIP)form);
                    seguinte = AguardarQuadro((FormCameraIP)form, primeiro);
                    Tela.Clicar(form, "btnSalvar");
                }));
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
            }
            Assert.NotNull(seguinte);
            Assert.NotSame(primeiro, seguinte);
            // Reading Width from a disposed GDI+ image throws ArgumentException, which shows the
            // form disposed the first frame when it replaced it.
            Assert.Throws<ArgumentException>(() => primeiro.Width);
        }

        [Fact]
        public void FilmagemSalvaOInstantaneoDoGravador()
        {
            var servidor = new HttpListener();
            servidor.Prefixes.Add("http://127.0.0.1:8097/");
            servidor.Start();
            var quadro = Dados.Jpeg(Color.Green);
            // Answers one request with the green JPEG and then closes the response.
            servidor.BeginGetContext(r =>
            {
                var contexto = servidor.EndGetContext(r);
                contexto.Response.OutputStream.Write(quadro, 0, quadro.Length);
                contexto.Response.Close();
            }, null);
            try
            {
                var foto = Salvar("http://127.0.0.1:8097/snapshot.jpg", "Filmagem");
                // A strong green channel at (800, 500) shows the saved photo is the served
                // snapshot, enlarged well beyond its 40×30 size.
                Assert.True(VistoriaPro.PELSATRA.Uteis.Imagem.BytesToImage(foto.Foto) is Bitmap b && b.GetPixel(800, 500).G > 100);
            }
            finally
            {
                servidor.Close();
            }
        }

        [Fact]
        public void EnderecoInalcancavelNaoDerrubaATela()
        {
            var laudo = new InspecaoLaudoSCLV();
            Tela.Executar(() =>
            {
                var form = new FormCameraIP(laudo, "rtsp://127.0.0.1:8554/inexistente");
                form.Show();
                // Two seconds of message pumping give the failed connection time to surface before
                // the form is checked.
                for (var limite = DateTime.Now.AddSeconds(2); DateTime.Now < limite; Thread.Sleep(50))
                    Application.DoEvents();
                Assert.True(form.Visible);
                Assert.Null(Tela.Campo<PictureBox>(form, "pictureBox1").Image);
                Tela.Clicar(form, "btnSalvar");
            });
            Assert.Empty(laudo.InspecaoMovelLaudo.Fotos);
        }
    }
}
