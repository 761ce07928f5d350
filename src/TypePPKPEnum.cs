namespace MiveRio
{
    /// <summary>
    /// Values are indices into Form1.TypePPKP. Entries 0-7 follow its order; the sensor kinds
    /// come after, so the eight panel types keep the arrowhead that ppkp.OnPaint draws.
    /// </summary>
    enum TypePPKPEnum
    {
        Elverel_1_2,
        Elverel_1_4,
        Elverel_1_8,
        Elverel_1_832,
        Elverel_Address,
        Elverel_1_8_U1,
        Elverel_1_832_U8,
        Another,
        Magnitt,
        Shlagbaum,
        Aqua,
        Nichrom,
        TVcamera,
        AFU,
        Transperency_1,
        Loop,
        Alarm_sound
    }
}
