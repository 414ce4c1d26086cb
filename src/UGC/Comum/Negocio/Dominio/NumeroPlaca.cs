/*
 * Wraps a plate string and offers a separate format check; construction and the implicit
 * conversions never validate the value.
 */
using System.Text.RegularExpressions;

namespace UGC.Comum.Negocio.Dominio
{
    /// <summary>
    /// Placa de veículo: formato antigo AAA9999 ou Mercosul AAA9A99.
    /// </summary>
    public struct NumeroPlaca
    {
        public string Valor { get; }

        public NumeroPlaca(string valor)
        {
            Valor = valor;
        }

        public static bool Validar(string placa)
        {
            // Three letters, a digit, a letter or digit, then two digits: "ABC1234" and "ABC1D23"
            // both pass, and "ABC12345" fails on length.
            return placa != null && Regex.IsMatch(placa, "^[A-Za-z]{3}[0-9][A-Za-z0-9][0-9]{2}$");
        }

        public static implicit operator string(NumeroPlaca placa) => placa.Valor;

        public static implicit operator NumeroPlaca(string placa) => new NumeroPlaca(placa);

        public override string ToString() => Valor;
    }
}
