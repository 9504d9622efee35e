/*
 * Six positions numbered implicitly 0 to 5, with Direita as the default.
 */
namespace TALNOBEX.Apolo.Modulos.Expedicao.Enum
{
    public enum EnumPosicaoChancela
    {
        Direita, 
        Esquerda, 
        Cima, 
        Baixo,
        Verso,
        Ultima
    }
}
