// Own code of the client (CommonUtils), written from its callers: a key and the text shown for
// it. uc_terminales puts these in a sorted ComboBox and selects by the shown text, so ToString
// is Valor.
namespace CommonUtils
{
    public class ClaveValor<K, V>
    {
        public ClaveValor(K clave, V valor)
        {
            Clave = clave;
            Valor = valor;
        }

        public K Clave { get; set; }

        public V Valor { get; set; }

        public override string ToString()
        {
            return Valor == null ? "" : Valor.ToString();
        }
    }
}
