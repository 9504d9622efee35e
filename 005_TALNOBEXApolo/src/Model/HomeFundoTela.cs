/*
 * Groups home-screen entries into three lists, each starting empty so callers can add to them
 * without a null check.
 */
using System.Collections.Generic;

namespace TALNOBEX.Apolo.Model
{
    public class HomeFundoTela
    {
        public List<HomeFundoItemList> MaisAcessados { get; set; } = new List<HomeFundoItemList>();
        public List<HomeFundoItemList> AguardandoAssinar { get; set; } = new List<HomeFundoItemList>();
        public List<HomeFundoItemList> Avisos { get; set; } = new List<HomeFundoItemList>();
    }
}
