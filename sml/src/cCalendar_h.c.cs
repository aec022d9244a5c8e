partial class Module
{
    /// <summary>
    /// Wraps _time64, which returns the current seconds since the Unix epoch and also writes them
    /// through _Time when that pointer is not null.
    /// </summary>
    internal static unsafe long bkyp(long* _Time)
    {
        return _time64(_Time);
    }

    /// <summary>
    /// Compares year, month, day, hour, minute and then second (offsets 20 down to 0) and returns
    /// the first nonzero difference; hours 10 and 7 on the same date give 3, and zero means all six
    /// fields match.
    /// </summary>
    internal static unsafe int bkyr(tm* atmp, tm* btmp)
    {
        int diff = *(int*)((byte*)atmp + 20) - *(int*)((byte*)btmp + 20);
        if (diff == 0)
        {
            diff = *(int*)((byte*)atmp + 16) - *(int*)((byte*)btmp + 16);
            if (diff == 0)
            {
                diff = *(int*)((byte*)atmp + 12) - *(int*)((byte*)btmp + 12);
                if (diff == 0)
                {
                    diff = *(int*)((byte*)atmp + 8) - *(int*)((byte*)btmp + 8);
                    if (diff == 0)
                    {
                        diff = *(int*)((byte*)atmp + 4) - *(int*)((byte*)btmp + 4);
                        if (diff == 0)
                        {
                            diff = *(int*)atmp - *(int*)btmp;
                        }
                    }
                }
            }
        }
        return diff;
    }
}
