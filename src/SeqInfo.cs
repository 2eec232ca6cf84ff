namespace ExCaliBAR
{
    // Information of one sequence label "ID_species_genus" of a distance matrix
    public class SeqInfo
    {
        public int No;
        public string ID;
        public string Species;
        public string Genus;
    }
}
