/*
 * Alterados product entry: a code plus two dates kept as strings.
 */
namespace ApiImendes.Responses.Alterados
{
    public class Produto
    {
        public string codigo { get; set; }
        public string dtultcons { get; set; }
        public string dtrev { get; set; }
    }
}
