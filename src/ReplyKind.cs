namespace LfCZo1
{
    /// <summary>
    /// One value per reply kind in Device.BuildReplyTable. The kinds that ReadingStore keeps keep
    /// their names, which the window and the .512 files show.
    /// </summary>
    public enum ReplyKind
    {
        LZiltw0,
        Acknowledgement,
        SLN7cP0,
        SKNmCT0,
        TN532,
        iTyb40,
        z36IV,
        L4hQHO0,
        INZuV0,
        LnToLX0,
        IcQra,
        Ll1L72,
        SgHpZ,
        SwG6OI,
        C035N,
        ShKrie0,
        SU51hW,
        Li8v7p0,
        LEIbB80,
        uK9oB0,
        dVmqm,
        LaRukd0,
        StreamEnabled,
        u3hBQ0,
        mYorB,
        SSgJXl0,
        LKgymQ,
        Ly6rKk,
        DFY9L0,
        LchThu0,
        StDyyd0,
        ggQ6Y0,
        i1dpM0,
        LjmXgj,
        InvertedAcknowledgement,
        qzxtt0,
        SGwZdk0,
        Lvs3hb0,
        aq9kS,
        eYhPB0,
        OiwOs0,
        LQ0p7j0,
        jm9rF,
        ccAMp0,
        Status,
        Quaternion,
        LGSTRz0,
        Gbqv30
    }
}
