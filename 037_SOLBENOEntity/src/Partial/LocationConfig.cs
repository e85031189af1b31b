/*
 * Generates location codes by expanding up to five nested ranges: an area digit, a row letter, a
 * column digit, a layer letter and a cell digit. Each level has an on/off flag plus a From and To
 * bound (the F and T properties), and Build walks the levels in that fixed order, adding one
 * character per level to the code. Expansion stops at the first level that is switched off or has
 * an empty bound, and the codes built so far are emitted at that depth.
 */
using System.Collections.Generic;

namespace SOLBENO.Entity.Partial
{
    public class LocationConfig
    {
        /// <summary>
        /// Candidate characters for the digit levels (area, column, cell). Their order sets the
        /// order of the generated codes, and each range is matched only against this list, so a
        /// bound outside it selects nothing.
        /// </summary>
        public static string[] Numbers = new []{"0","1","2","3","4","5","6","7","8","9"};
        /// <summary>
        /// Candidate characters for the letter levels (row and layer), in A to Z order.
        /// </summary>
        public static string[] Chars = new[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
        /// <summary>
        /// Area gates the whole of Build: when it is false, Build returns an empty list whatever
        /// the other levels say.
        /// </summary>
        private bool _Area;

        public bool Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        /// <summary>
        /// Lower bound of the area range. Only its first character is compared, and the same holds
        /// for every other F and T bound.
        /// </summary>
        private string _AreaF;

        public string AreaF
        {
            get { return _AreaF; }
            set { _AreaF = value; }
        }
        private string _AreaT;

        public string AreaT
        {
            get { return _AreaT; }
            set { _AreaT = value; }
        }
        /// <summary>
        /// Row, Col, Layer and Cell each switch on one deeper level. A level takes effect only if
        /// every level above it is also active and has both bounds set.
        /// </summary>
        private bool _Row;

        public bool Row
        {
            get { return _Row; }
            set { _Row = value; }
        }
        private string _RowF;

        public string RowF
        {
            get { return _RowF; }
            set { _RowF = value; }
        }
        private string _RowT;

        public string RowT
        {
            get { return _RowT; }
            set { _RowT = value; }
        }
        private bool _Col;

        public bool Col
        {
            get { return _Col; }
            set { _Col = value; }
        }
        private string _ColF;

        public string ColF
        {
            get { return _ColF; }
            set { _ColF = value; }
        }
        private string _ColT;

        public string ColT
        {
            get { return _ColT; }
            set { _ColT = value; }
        }
        private bool _Layer;

        public bool Layer
        {
            get { return _Layer; }
            set { _Layer = value; }
        }
        private string _LayerF;

        public string LayerF
        {
            get { return _LayerF; }
            set { _LayerF = value; }
        }
        private string _LayerT;

        public string LayerT
        {
            get { return _LayerT; }
            set { _LayerT = value; }
        }
        private bool _Cell;

        public bool Cell
        {
            get { return _Cell; }
            set { _Cell = value; }
        }
        private string _CellF;

        public string CellF
        {
            get { return _CellF; }
            set { _CellF = value; }
        }
        private string _CellT;

        public string CellT
        {
            get { return _CellT; }
            set { _CellT = value; }
        }

        /// <summary>
        /// Returns codes in nested-loop order. For example, AreaF "1", AreaT "2", Row on with RowF
        /// "A" and RowT "B", and Col off give "1A", "1B", "2A", "2B". Each active level multiplies
        /// the count, so five full ranges yield 10*26*10*26*10 = 676,000 codes.
        /// </summary>
        public List<string> Build()
        {
            List<string> retn = new List<string>();
            if (Area)
            {
                if (!string.IsNullOrEmpty(AreaF) && !string.IsNullOrEmpty(AreaT))
                {
                    foreach (string item in Numbers)
                    {
                        // Inclusive range test by character code on the first character of each
                        // bound, so an AreaF of "15" behaves as "1".
                        if (AreaF[0] <= item[0] && item[0] <= AreaT[0])
                        {
                            string part1 = item;
                            // When this level is inactive, the shorter prefix becomes the final
                            // code. When it is active but its From sorts above its To, no
                            // character matches and nothing at all is added for this prefix.
                            if (Row && !string.IsNullOrEmpty(RowF) && !string.IsNullOrEmpty(RowT))
                            {
                                foreach (string item1 in Chars)
                                {
                                    // Comparison is by character code, so a lowercase bound such
                                    // as "a" sorts after "Z" and matches no entry of Chars.
                                    if (RowF[0] <= item1[0] && item1[0] <= RowT[0])
                                    {
                                        string part2 = part1 + item1;
                                        if (Col && !string.IsNullOrEmpty(ColF) && !string.IsNullOrEmpty(ColT))
                                        {
                                            foreach (string item2 in Numbers)
                                            {
                                                if (ColF[0] <= item2[0] && item2[0] <= ColT[0])
                                                {
                                                    string part3 = part2 + item2;
                                                    if (Layer && !string.IsNullOrEmpty(LayerF) && !string.IsNullOrEmpty(LayerT))
                                                    {
                                                        foreach (string item3 in Chars)
                                                        {
                                                            if (LayerF[0] <= item3[0] && item3[0] <= LayerT[0])
                                                            {
                                                                string part4 = part3 + item3;
                                                                if (Cell && !string.IsNullOrEmpty(CellF) && !string.IsNullOrEmpty(CellT))
                                                                {
                                                                    foreach (string item4 in Numbers)
                                                                    {
                                                                        if (CellF[0] <= item4[0] && item4[0] <= CellT[0])
                                                                        {
                                                                            string part5 = part4 + item4;
                                                                            retn.Add(part5);
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    retn.Add(part4);
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        retn.Add(part3);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            retn.Add(part2);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                retn.Add(part1);
                            }
                        }
                    }
                }
            }
            // An empty list means Area was off, an area bound was empty, or no range produced a
            // match.
            return retn;
        }
    }
}
