namespace ArrangeLine
{
    /// <summary>
    /// One square's disc: its colour and the number that counts down each turn. A struct, so the
    /// board's logged snapshots keep their values; new Disc() is a blank square.
    /// </summary>
    struct Disc
    {
        public Color color;
        public int num;
    }
}
