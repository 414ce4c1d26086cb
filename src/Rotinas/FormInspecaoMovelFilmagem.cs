namespace VistoriaPro.PELSATRA.Controles.Formularios.Rotinas
{
    /// <summary>
    /// Tela de alteração dos vários períodos de filmagem da inspeção móvel.
    /// </summary>
    public partial class FormInspecaoMovelFilmagem : FormCadastro
    {
        VistoriaPro.PELSATRA.Servicos.UGC.InspecaoMovel inspecaoMovel;

        public FormInspecaoMovelFilmagem(VistoriaPro.PELSATRA.Servicos.UGC.InspecaoMovel inspecaoMovel)
        {
            this.Novo = true;
            this.inspecaoMovel = inspecaoMovel;
        }
    }
}
