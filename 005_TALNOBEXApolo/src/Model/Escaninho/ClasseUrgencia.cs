/*
 * Holds an urgency class with its code, name and degree.
 */
namespace TALNOBEX.Apolo.Model.Escaninho
{
    public class ClasseUrgencia
    {
        public int CodClasseUrgencia { get; set; }
        public string Classe_Urgencia { get; set; }
        public int GrauUrgencia { get; set; }
        /// <summary>
        /// Nullable, so a class with no count can be told apart from a count of zero.
        /// </summary>
        public int? QTD { get; set; }
    }
}
