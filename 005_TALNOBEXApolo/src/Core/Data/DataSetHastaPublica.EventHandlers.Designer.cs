#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data {
    
    
    public partial class DataSetHastaPublica : global::System.Data.DataSet {
        public delegate void HastaPublicaLeiloeiroRowChangeEventHandler(object sender, HastaPublicaLeiloeiroRowChangeEvent e);
        
        public delegate void HastaPublicaLoteListaRowChangeEventHandler(object sender, HastaPublicaLoteListaRowChangeEvent e);
        
        public delegate void HastaPublicaLoteRowChangeEventHandler(object sender, HastaPublicaLoteRowChangeEvent e);
        
        public delegate void HastaPublicaResultadoRowChangeEventHandler(object sender, HastaPublicaResultadoRowChangeEvent e);
        
        public delegate void HastaPublicaRowChangeEventHandler(object sender, HastaPublicaRowChangeEvent e);
        
        public delegate void HastaPublicaTipoLoteRowChangeEventHandler(object sender, HastaPublicaTipoLoteRowChangeEvent e);
        
        public delegate void Outras_EntidadesRowChangeEventHandler(object sender, Outras_EntidadesRowChangeEvent e);
        
        public delegate void SituacaoHastaPublicaRowChangeEventHandler(object sender, SituacaoHastaPublicaRowChangeEvent e);
    }
}

#pragma warning restore 1591
