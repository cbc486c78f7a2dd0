/*
 * Indicator for deducting exempted ICMS; values are character codes, None is zero.
 */
namespace ApiImendes.Enums
{
    public enum IndicadorDiminuirIcmsDesoneradoEnumerator
    {
        None = 0,
        NaoDiminuir = 78, //'N'
        Diminuir = 83  //'S'
    }
}
