/*
 * Thin wrappers over the CRT 64-bit time calls _mktime64, _gmtime64_s, _localtime64_s and
 * _gmtime64, plus a cTime check that always reports 1 and an empty cTime method.
 */
using lorvirio;

partial class Module
{
    internal static unsafe byte blcl(cTime* self)
    {
        return 1;
    }

    internal static unsafe void blcm(cTime* self)
    {
    }

    internal static unsafe long blcp(tm* _Tm)
    {
        return _mktime64(_Tm);
    }

    internal static unsafe int blcq(tm* _Tm, long* _Time)
    {
        return _gmtime64_s(_Tm, _Time);
    }

    internal static unsafe int blcr(tm* _Tm, long* _Time)
    {
        return _localtime64_s(_Tm, _Time);
    }

    internal static unsafe tm* blcs(long* _Time)
    {
        return _gmtime64(_Time);
    }
}
