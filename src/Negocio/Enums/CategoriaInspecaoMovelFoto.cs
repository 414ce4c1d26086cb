/*
 * Numbered tags for the kinds of photos and videos in an inspection. Each member has an explicit
 * value. The values run from 1 to 35 with no gaps, so zero matches no member.
 */
namespace VistoriaPro.PELSATRA.Negocio.Enums
{
    /// <summary>
    /// Tipo das fotos e vídeos da inspeção móvel feitos pelo aplicativo.
    /// </summary>
    public enum CategoriaInspecaoMovelFoto
    {
        /// <summary>
        /// Members are grouped by number, not by kind: videos and photos alternate through the
        /// range. A new member needs the next free number; renumbering would change the meaning of
        /// any values already held.
        /// </summary>
        VideoDianteira = 1,
        VideoTraseira = 2,
        VideoTraseiraInicial = 3,
        VideoEixoDianteiro = 4,
        VideoFossoLadoDireito = 5,
        VideoEixoTraseiro = 6,
        VideoFossoLadoEsquerdo = 7,
        FotoCilindroGNV = 8,
        FotoLateralAnguloCilindro = 9,
        VideoCompartimentoMotor = 10,
        FotoSelagemGNV = 11,
        FotoVistoriaGNV = 12,
        VideoLateralDireitaComFaixas = 13,
        VideoLateralEixoTraseiro = 14,
        FotoBaipass = 15,
        VideoLateralEsquerdaComFaixas = 16,
        FotoBaipassEsquerdo = 17,
        VideoAlivioPesoCavalo = 18,
        VideoAlivioPesoCarreta = 19,
        VideoPinoReiCarreta = 20,
        VideoPinoReiCavalo = 21,
        VideoMesaCavalo = 22,
        VideoMesaCarreta = 23,
        FotoPinoReiMesa = 24,
        VideoQuintaRoda = 25,
        FotoPlaquetaParachoque = 26,
        FotoFrontalCIVOIVA = 27,
        FotoVersoCIVOIVA = 28,
        VideoEnsaioPressao = 29,
        FotoManometroEnsaioPressao = 30,
        FotoSuportePortaPlaca = 31,
        FotoChapaIdentificacao = 32,
        FotoPlacaFabricante = 33,
        FotoFrontalCIPP = 34,
        FotoVersoCIPP = 35
    }
}
