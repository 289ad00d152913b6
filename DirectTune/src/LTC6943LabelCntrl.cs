namespace DirectTune
{
    /// <summary>
    /// Column header over the LTC6946 register rows: address A6..A0, R/W, data D7..D0.
    /// </summary>
    public class LTC6943LabelCntrl : CMX994RegisterLabelsCntrl
    {
        protected override string[] LabelNames
        {
            get
            {
                return new string[] { "A\n6", "A\n5", "A\n4", "A\n3", "A\n2", "A\n1", "A\n0", "R\nW",
                                      "D\n7", "D\n6", "D\n5", "D\n4", "D\n3", "D\n2", "D\n1", "D\n0" };
            }
        }
    }
}
