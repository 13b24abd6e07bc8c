/*
 * Holds one card's permission on an elevator: identifiers, card code, and floor and alias text
 * with defaults. Each constructor sets only the values it is given, and the rest stay zero or
 * null.
 */
namespace DbEntity.Models
{
    public class CardPurviewEntity
    {
        public int Id
        {
            get;
            set;
        }

        public int CId
        {
            get;
            set;
        }

        public int[] CIds
        {
            get;
            set;
        }

        public string CardSnCode
        {
            get;
            set;
        }

        public int Elevator
        {
            get;
            set;
        }

        public string Floor
        {
            get;
            set;
        }

        public string Alias
        {
            get;
            set;
        }

        public string DefaultFloor
        {
            get;
            set;
        }

        public string DefaultAlias
        {
            get;
            set;
        }

        public CardPurviewEntity() { }

        /// <summary>
        /// Takes the first value as CId and the second as Elevator and ignores any extras. Fewer
        /// than two values throws IndexOutOfRangeException. A call with exactly two plain ints
        /// binds to the next constructor instead.
        /// </summary>
        public CardPurviewEntity(params int[] cid)
        {
            this.CId = cid[0];
            this.Elevator = cid[1];
        }

        public CardPurviewEntity(int cid, int elevator)
        {
            this.CId = cid;
            this.Elevator = elevator;
        }

        public CardPurviewEntity(int elevator, string cardsn)
        {
            this.Elevator = elevator;
            this.CardSnCode = cardsn;
        }
    }
}
