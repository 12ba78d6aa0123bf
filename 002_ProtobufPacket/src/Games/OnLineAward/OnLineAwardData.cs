
/*
 * Plain value structs for online award data: a start and end time pair, and one award row with
 * currency amounts and two item slots.
 */
namespace Games.OnLineAward
{
    public struct OnlineDateTime
    {
        public long StartDateTime;
        public long EndDateTime;

        /// <summary>
        /// Zeroed values turn into the string "0", which UpdateDate treats as shorter than 14
        /// digits and does not display.
        /// </summary>
        public void CleanUp()
        {
            StartDateTime = 0;
            EndDateTime = 0;
        }
    }

    public struct OnlineAwardLine
    {
        public int ID;
        public int LeftTime;

        public int Gold;
        public int Silver;
        public int BindYuanbao;

        public int Item1DataID;
        public int Item1Count;
        public int Item1RefineLv;
        public int Item2DataID;
        public int Item2count;
        public int Item2RefineLv;

        /// <summary>
        /// Setting -1 in every field fails the controllers' positive-amount and non-negative-ID
        /// checks.
        /// </summary>
        private void CleanUp()
        {
            ID = -1;
            LeftTime = -1;

            Gold = -1;
            Silver = -1;
            BindYuanbao = -1;

            Item1DataID = -1;
            Item1Count = -1;
            Item1RefineLv = -1;
            Item2DataID = -1;
            Item2count = -1;
            Item2RefineLv = -1;
        }
    }
}
