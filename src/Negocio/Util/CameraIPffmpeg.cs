/*
 * Gets camera frames by running the ffmpeg program and reading MJPEG images from its standard
 * output. A single snapshot starts a one-frame run each time. Streaming keeps one long-running
 * process, whose output a background thread splits into JPEG frames, storing the latest under a
 * lock. Capturar restarts that process when the address or size changes, or when the previous run
 * has ended. It then waits up to a second for a first frame. After Dispose, streaming calls return
 * null.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;

namespace VistoriaPro.PELSATRA.Negocio.Util
{
    /// <summary>Frames of the address read with the ffmpeg program (an IP camera, or a local video file).</summary>
    public class CameraIPffmpeg : CameraIP
    {
        /// <summary>
        /// Trava guards Processo, Argumentos, UltimoQuadro and Descartada. The reader thread pulses
        /// it as a monitor whenever a frame arrives.
        /// </summary>
        readonly object Trava = new object();
        Process Processo;
        string Argumentos;
        byte[] UltimoQuadro;
        bool Descartada;

        public override Image Capturar(string endereco, bool streaming, int largura, int altura)
        {
            if (!streaming)
                return CapturarQuadro(endereco, largura, altura);

            string argumentos = MontarArgumentos(endereco, largura, altura, true);
            lock (Trava)
            {
                if (Descartada)
                    return null;
                // Comparing the whole argument string catches any change of address, width or
                // height. Processo becomes null when ffmpeg exits, which also forces a restart
                // here.
                if (Processo == null || argumentos != Argumentos)
                {
                    Parar();
                    Argumentos = argumentos;
                    Processo = Iniciar(argumentos);
                    // The thread gets its own process reference, so after a restart it can tell it
                    // is no longer the current process.
                    var processo = Processo;
                    new Thread(() => Ler(processo)) { IsBackground = true }.Start();
                }
                // Until the first frame arrives (or never, for a bad address) wait a little instead of returning at once.
                if (UltimoQuadro == null)
                    Monitor.Wait(Trava, 1000);
                // Each call decodes a new Image from the stored bytes. If no new frame has
                // arrived, the same frame is returned again.
                return UltimoQuadro == null ? null : Uteis.Imagem.BytesToImage(UltimoQuadro);
            }
        }

        /// <summary>One frame, read by an ffmpeg run of its own.</summary>
        Image CapturarQuadro(string endereco, int largura, int altura)
        {
            using (var processo = Iniciar(MontarArgumentos(endereco, largura, altura, false)))
            using (var memoria = new MemoryStream())
            {
                var copia = processo.StandardOutput.BaseStream.CopyToAsync(memoria);
                // A run that gives no complete output within ten seconds is killed and yields
                // null.
                if (!copia.Wait(10000))
                {
                    processo.Kill();
                    return null;
                }
                // Empty output, as when ffmpeg cannot read the address, gives null instead of a
                // decode error.
                return memoria.Length == 0 ? null : Uteis.Imagem.BytesToImage(memoria.ToArray());
            }
        }

        static string MontarArgumentos(string endereco, int largura, int altura, bool streaming)
        {
            // RTSP input is forced over TCP. A local file in streaming mode is instead read at its
            // native rate (-re) and looped forever, so it behaves like a live camera.
            string entrada = endereco.StartsWith("rtsp://", StringComparison.OrdinalIgnoreCase) ? "-rtsp_transport tcp " : "";
            if (streaming && File.Exists(endereco))
                entrada = "-re -stream_loop -1 ";
            // The scale filter fits the frame inside largura x altura and keeps the aspect ratio;
            // for example, 1920x1080 into 640x480 gives 640x360. image2pipe with mjpeg writes
            // JPEGs back to back, and without streaming only one frame is written.
            return "-nostdin -loglevel error " + entrada + "-i \"" + endereco + "\" -an -vf scale=" + largura + ":" + altura
                + ":force_original_aspect_ratio=decrease -f image2pipe -c:v mjpeg -q:v 5 " + (streaming ? "" : "-frames:v 1 ") + "pipe:1";
        }

        static Process Iniciar(string argumentos)
        {
            return Process.Start(new ProcessStartInfo("ffmpeg", argumentos) { UseShellExecute = false, RedirectStandardOutput = true });
        }

        /// <summary>Splits ffmpeg's MJPEG output at each JPEG end marker (FF D9) and keeps the latest frame.</summary>
        void Ler(Process processo)
        {
            var saida = processo.StandardOutput.BaseStream;
            var quadro = new MemoryStream();
            var buffer = new byte[65536];
            int lidos, anterior = -1;
            // A marker can straddle two reads, so the last byte of each buffer is carried over in
            // anterior. For example, FF ending one buffer and D9 starting the next still closes
            // the frame at i = 0.
            while ((lidos = saida.Read(buffer, 0, buffer.Length)) > 0)
            {
                int inicio = 0;
                for (int i = 0; i < lidos; i++)
                {
                    if (anterior == 0xFF && buffer[i] == 0xD9)
                    {
                        quadro.Write(buffer, inicio, i + 1 - inicio);
                        lock (Trava)
                        {
                            // Frames from a replaced process are dropped, but waiters are still
                            // woken.
                            if (processo == Processo)
                                UltimoQuadro = quadro.ToArray();
                            Monitor.PulseAll(Trava);
                        }
                        quadro.SetLength(0);
                        inicio = i + 1;
                    }
                    anterior = buffer[i];
                }
                // Bytes after the last marker start the next frame.
                quadro.Write(buffer, inicio, lidos - inicio);
            }
            // ffmpeg ended (bad address, lost camera or killed): the next Capturar starts it again.
            lock (Trava)
            {
                // Processo is cleared only if no newer process has replaced this one.
                if (processo == Processo)
                    Processo = null;
            }
            processo.Dispose();
        }

        void Parar()
        {
            // The reader thread disposes the process once its output ends.
            try { if (Processo != null && !Processo.HasExited) Processo.Kill(); }
            catch (InvalidOperationException) { }
            // Clearing the frame makes the next Capturar wait for the new process instead of
            // returning a frame made with the old settings.
            Processo = null;
            UltimoQuadro = null;
        }

        public override void Dispose()
        {
            lock (Trava)
            {
                Descartada = true;
                Parar();
            }
        }
    }
}
