/*
 * Wraps a chassis string and offers a separate format check; the constructor and both implicit
 * conversions store any value, null included, without validating it.
 */
using System.Text.RegularExpressions;

namespace UGC.Comum.Negocio.Dominio
{
    /// <summary>
    /// Chassi de veículo: apenas letras e números, de 3 a 21 caracteres.
    /// </summary>
    public struct NumeroChassi
    {
        public string Valor { get; }

        public NumeroChassi(string valor)
        {
            Valor = valor;
        }

        public static bool Validar(string chassi)
        {
            // Accepts 3 to 21 ASCII letters or digits: "ABC123" passes, "AB" is too short, and
            // "AB-12" fails on the hyphen.
            return chassi != null && Regex.IsMatch(chassi, "^[A-Za-z0-9]{3,21}$");
        }

        public static implicit operator string(NumeroChassi chassi) => chassi.Valor;

        public static implicit operator NumeroChassi(string chassi) => new NumeroChassi(chassi);

        public override string ToString() => Valor;
    }
}
