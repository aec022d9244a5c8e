/*
 * Arithmetic and comparisons for two time types. sCalendar keeps a 64-bit seconds count at offset
 * 43 and a microsecond remainder at 39. Its adders push whole seconds through bkzn, which also
 * raises flag bytes in the range 52 to 58, and the byte at 51 records that a sub-second part has
 * appeared. cTime keeps int seconds at 39, int microseconds at 43, a broken-down tm record at 47
 * and an 8-byte slot at 83. Its setters fill either the tm or a millisecond value and then call
 * blax. Both types order by seconds first and look at microseconds only on a tie.
 */
using System.Runtime.InteropServices;
using lorvirio;

partial class Module
{
    /// <summary>
    /// Calls bkyy before adding _seconds through bkzn, so the addition and its flag updates apply
    /// to whatever state bkyy leaves behind.
    /// </summary>
    internal static unsafe void bkzd(sCalendar* self, ulong _seconds)
    {
        bkyy(self);
        bkzn(self, _seconds);
    }

    /// <summary>
    /// Milliseconds are bkzf's seconds times 1000, plus the microsecond remainder divided by 1000
    /// only when the byte at 51 is set; for example 12 seconds with 345678 microseconds gives
    /// 12345.
    /// </summary>
    internal static unsafe ulong bkzg(sCalendar* self)
    {
        ulong milliSeconds = bkzf(self) * 1000ul;
        if (*((byte*)self + 51) != 0)
        {
            milliSeconds += (uint)*(int*)((byte*)self + 39) / 1000u;
        }
        return milliSeconds;
    }

    /// <summary>
    /// Returns the stored seconds count at 43 reinterpreted as unsigned.
    /// </summary>
    internal static unsafe ulong bkzh(sCalendar* self)
    {
        return (ulong)*(long*)((byte*)self + 43);
    }

    /// <summary>
    /// Shifts the seconds count by whole hours: an offset of 2 adds 7200, and a negative offset
    /// subtracts because the negative int product wraps inside the unsigned sum.
    /// </summary>
    internal static unsafe ulong bkzi(sCalendar* self, int _hourOffset)
    {
        return (ulong)*(long*)((byte*)self + 43) + (ulong)(_hourOffset * 3600);
    }

    /// <summary>
    /// Difference between bkzf's seconds and the stored count at 43, truncated to int.
    /// </summary>
    internal static unsafe int bkzj(sCalendar* self)
    {
        return (int)((long)bkzf(self) - *(long*)((byte*)self + 43));
    }

    /// <summary>
    /// Applies the Gregorian leap rule: divisible by 4, except centuries not divisible by 400; 1900
    /// gives false, while 2000 and 2024 give true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bkzk(int _year)
    {
        bool leap = false;
        if (_year % 4 == 0)
        {
            if (_year % 100 != 0 || _year % 400 == 0)
            {
                leap = true;
            }
        }
        return leap;
    }

    /// <summary>
    /// Adds microseconds to the remainder at 39, carries whole seconds into bkzn and keeps the rest
    /// below 1000000; a remainder of 900000 plus 250000 totals 1150000, carrying one second and
    /// leaving 150000.
    /// </summary>
    internal static unsafe void bkzl(sCalendar* self, ulong _microSeconds)
    {
        // The remainder is read as unsigned and widened to 64 bits before the add, so the sum
        // cannot overflow 32 bits.
        ulong total = (uint)*(int*)((byte*)self + 39) + _microSeconds;
        bkzn(self, total / 1000000ul);
        *(uint*)((byte*)self + 39) = (uint)(total % 1000000ul);
        // Only raises the byte at 51 and leaves it untouched when the new remainder is zero.
        if (*(int*)((byte*)self + 39) != 0)
        {
            *((byte*)self + 51) = 1;
        }
    }

    /// <summary>
    /// Uses the same carry scheme as bkzl after scaling milliseconds to microseconds: a remainder
    /// of 500000 plus 700 ms totals 1200000, carrying one second and keeping 200000.
    /// </summary>
    internal static unsafe void bkzm(sCalendar* self, ulong _milliSeconds)
    {
        ulong total = (uint)*(int*)((byte*)self + 39) + _milliSeconds * 1000ul;
        bkzn(self, total / 1000000ul);
        *(uint*)((byte*)self + 39) = (uint)(total % 1000000ul);
        if (*(int*)((byte*)self + 39) != 0)
        {
            *((byte*)self + 51) = 1;
        }
    }

    /// <summary>
    /// Adds seconds to the count at 43 and raises all seven flag bytes from 52 to 58; the minute,
    /// hour and day adders raise fewer of them.
    /// </summary>
    internal static unsafe void bkzn(sCalendar* self, ulong _seconds)
    {
        *(long*)((byte*)self + 43) += (long)_seconds;
        *((byte*)self + 52) = 1;
        *((byte*)self + 53) = 1;
        *((byte*)self + 54) = 1;
        *((byte*)self + 55) = 1;
        *((byte*)self + 56) = 1;
        *((byte*)self + 57) = 1;
        *((byte*)self + 58) = 1;
    }

    /// <summary>
    /// Converts minutes to seconds at 60 each and raises flags 53 to 58, leaving 52 as it was.
    /// </summary>
    internal static unsafe void bkzo(sCalendar* self, ulong _mins)
    {
        *(long*)((byte*)self + 43) += (long)_mins * 60L;
        *((byte*)self + 53) = 1;
        *((byte*)self + 54) = 1;
        *((byte*)self + 55) = 1;
        *((byte*)self + 56) = 1;
        *((byte*)self + 57) = 1;
        *((byte*)self + 58) = 1;
    }

    /// <summary>
    /// Converts hours to seconds at 3600 each and raises only flags 54 to 58.
    /// </summary>
    internal static unsafe void bkzp(sCalendar* self, ulong _hours)
    {
        *(long*)((byte*)self + 43) += (long)_hours * 60L * 60L;
        *((byte*)self + 54) = 1;
        *((byte*)self + 55) = 1;
        *((byte*)self + 56) = 1;
        *((byte*)self + 57) = 1;
        *((byte*)self + 58) = 1;
    }

    /// <summary>
    /// Adds days as a flat 86400 seconds each, with no daylight-saving adjustment, and raises the
    /// same flags 54 to 58 as bkzp.
    /// </summary>
    internal static unsafe void bkzq(sCalendar* self, ulong _days)
    {
        *(long*)((byte*)self + 43) += (long)_days * 24L * 60L * 60L;
        *((byte*)self + 54) = 1;
        *((byte*)self + 55) = 1;
        *((byte*)self + 56) = 1;
        *((byte*)self + 57) = 1;
        *((byte*)self + 58) = 1;
    }

    /// <summary>
    /// Millisecond part of the sub-second remainder; 345678 microseconds gives 345.
    /// </summary>
    internal static unsafe int blae(sCalendar* self)
    {
        return (int)((uint)*(int*)((byte*)self + 39) / 1000u);
    }

    /// <summary>
    /// Computes the same value as blae.
    /// </summary>
    internal static unsafe int blaf(sCalendar* self)
    {
        return (int)((uint)*(int*)((byte*)self + 39) / 1000u);
    }

    /// <summary>
    /// Returns the raw microsecond remainder at 39; blah returns the same field.
    /// </summary>
    internal static unsafe int blag(sCalendar* self)
    {
        return *(int*)((byte*)self + 39);
    }

    internal static unsafe int blah(sCalendar* self)
    {
        return *(int*)((byte*)self + 39);
    }

    /// <summary>
    /// True only when both the seconds count and the microsecond remainder match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blai(sCalendar* self, sCalendar* rtime)
    {
        return *(long*)((byte*)self + 43) == *(long*)((byte*)rtime + 43)
            && *(int*)((byte*)self + 39) == *(int*)((byte*)rtime + 39);
    }

    /// <summary>
    /// Exact negation of blai: true when either field differs.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blaj(sCalendar* self, sCalendar* rtime)
    {
        return !(*(long*)((byte*)self + 43) == *(long*)((byte*)rtime + 43)
            && *(int*)((byte*)self + 39) == *(int*)((byte*)rtime + 39));
    }

    /// <summary>
    /// Strictly earlier: the seconds decide, and on equal seconds the remainders are compared as
    /// unsigned values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blal(sCalendar* self, sCalendar* rtime)
    {
        if (*(long*)((byte*)self + 43) == *(long*)((byte*)rtime + 43))
        {
            return (uint)*(int*)((byte*)self + 39) < (uint)*(int*)((byte*)rtime + 39);
        }
        return *(long*)((byte*)self + 43) < *(long*)((byte*)rtime + 43);
    }

    /// <summary>
    /// Strictly later, using the same seconds-then-microseconds order as blal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blam(sCalendar* self, sCalendar* rtime)
    {
        if (*(long*)((byte*)self + 43) == *(long*)((byte*)rtime + 43))
        {
            return (uint)*(int*)((byte*)self + 39) > (uint)*(int*)((byte*)rtime + 39);
        }
        return *(long*)((byte*)self + 43) > *(long*)((byte*)rtime + 43);
    }

    /// <summary>
    /// Earlier or equal; equality can only pass through the &lt;= on the remainders when the
    /// seconds tie.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blan(sCalendar* self, sCalendar* rtime)
    {
        if (*(long*)((byte*)self + 43) == *(long*)((byte*)rtime + 43))
        {
            return (uint)*(int*)((byte*)self + 39) <= (uint)*(int*)((byte*)rtime + 39);
        }
        return *(long*)((byte*)self + 43) < *(long*)((byte*)rtime + 43);
    }

    /// <summary>
    /// Builds the time from calendar fields: the day is stored as given, the month becomes 0-based
    /// and the year is stored minus 1900, so 2024-03-05 becomes month 2 and year 124. bkys turns
    /// the tm into seconds at 39, and msec is stored as microseconds at 43 before blax runs with
    /// true. Returns false when bkys yields -1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blav(cTime* self, int year, int month, int day, int hour, int min, int sec, int msec)
    {
        // Zeroes the whole 36-byte tm so that fields not assigned below start at 0; the -1 written
        // at 79 lands in tm_isdst, which the C tm convention reads as unknown daylight saving.
        memset((byte*)self + 47, 0, 36u);
        *(int*)((byte*)self + 59) = day;
        *(int*)((byte*)self + 63) = month - 1;
        *(int*)((byte*)self + 67) = year - 1900;
        *(int*)((byte*)self + 55) = hour;
        *(int*)((byte*)self + 51) = min;
        *(int*)((byte*)self + 47) = sec;
        *(int*)((byte*)self + 79) = -1;
        *(int*)((byte*)self + 39) = (int)bkys((tm*)((byte*)self + 47));
        *(int*)((byte*)self + 43) = msec * 1000;
        blax(self, true);
        return *(int*)((byte*)self + 39) != -1;
    }

    /// <summary>
    /// Gets the characters of the string object from aynz; a null result returns false without
    /// touching the time, and otherwise the sbyte* overload of blav does the work.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blav(cTime* self, std.ea* txt)
    {
        sbyte* text = aynz(txt);
        if (text != null)
        {
            return blav(self, text);
        }
        return false;
    }

    /// <summary>
    /// Accepts exactly 8 bytes, read as a millisecond count and applied through blbd as UTC; any
    /// other size returns false and leaves the time unchanged. blaz and blba produce this 8-byte
    /// form.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blav(cTime* self, void* buff, int size)
    {
        if (size == 8)
        {
            memcpy((byte*)self + 83, buff, (uint)size);
            blbd(self, (ulong)*(long*)((byte*)self + 83), true);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Valid when the seconds at 39 are not negative, which excludes the -1 that a failed blav
    /// stores.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blay(cTime* self)
    {
        return *(int*)((byte*)self + 39) >= 0;
    }

    /// <summary>
    /// Writes the current millisecond value from blbg into the 8-byte slot at 83 and returns its
    /// address; the slot's contents change whenever blaz or the 8-byte blav writes it again.
    /// </summary>
    internal static unsafe void* blaz(cTime* self)
    {
        *(long*)((byte*)self + 83) = (long)blbg(self);
        return (byte*)self + 83;
    }

    /// <summary>
    /// Size of the buffer that blaz returns and that blav(buff, size) accepts.
    /// </summary>
    internal static unsafe int blba(cTime* self)
    {
        return 8;
    }

    internal static unsafe cTime* blbb(cTime* self, ulong sec, [MarshalAs(UnmanagedType.U1)] bool utc)
    {
        return blbb(self, (uint)sec, utc);
    }

    /// <summary>
    /// Multiplies by 60 in 32-bit unsigned arithmetic and passes the product to blbb with the same
    /// utc flag.
    /// </summary>
    internal static unsafe cTime* blbc(cTime* self, uint sec, [MarshalAs(UnmanagedType.U1)] bool utc)
    {
        return blbb(self, sec * 60u, utc);
    }

    /// <summary>
    /// Splits a millisecond count into whole seconds at 39 and the leftover microseconds at 43,
    /// then lets blax rebuild from them; 1234567 ms gives 1234 seconds and 567000 microseconds.
    /// Returns self so calls can be chained.
    /// </summary>
    internal static unsafe cTime* blbd(cTime* self, ulong msec, [MarshalAs(UnmanagedType.U1)] bool utc)
    {
        *(int*)((byte*)self + 39) = (int)(msec / 1000ul);
        *(int*)((byte*)self + 43) = (int)(((long)msec - *(int*)((byte*)self + 39) * 1000) * 1000L);
        blax(self, utc);
        return self;
    }

    internal static unsafe uint blbe(cTime* self)
    {
        return (uint)*(int*)((byte*)self + 39);
    }

    internal static unsafe uint blbf(cTime* self)
    {
        return blbe(self) / 60u;
    }

    /// <summary>
    /// Reverses blbd's split: seconds times 1000 plus microseconds over 1000, so 1234 seconds and
    /// 567000 microseconds give 1234567.
    /// </summary>
    internal static unsafe ulong blbg(cTime* self)
    {
        return (ulong)*(int*)((byte*)self + 39) * 1000ul + (ulong)(*(int*)((byte*)self + 43) / 1000);
    }

    /// <summary>
    /// Millisecond part of the microseconds field; 567000 gives 567.
    /// </summary>
    internal static unsafe uint blbh(cTime* self)
    {
        return (uint)(*(int*)((byte*)self + 43) / 1000);
    }

    /// <summary>
    /// blbi through blbo read the tm at 47 back; the month at 63 and the year at 67 are returned
    /// 1-based and in full by adding 1 and 1900.
    /// </summary>
    internal static unsafe uint blbi(cTime* self)
    {
        return (uint)*(int*)((byte*)self + 47);
    }

    internal static unsafe uint blbj(cTime* self)
    {
        return (uint)*(int*)((byte*)self + 51);
    }

    internal static unsafe uint blbk(cTime* self)
    {
        return (uint)*(int*)((byte*)self + 55);
    }

    internal static unsafe uint blbl(cTime* self)
    {
        return (uint)(*(int*)((byte*)self + 63) + 1);
    }

    internal static unsafe uint blbm(cTime* self)
    {
        return (uint)*(int*)((byte*)self + 59);
    }

    internal static unsafe uint blbn(cTime* self)
    {
        return (uint)(*(int*)((byte*)self + 67) + 1900);
    }

    internal static unsafe uint blbo(cTime* self)
    {
        return (uint)*(int*)((byte*)self + 71);
    }

    /// <summary>
    /// Converts minutes to seconds for blbp; blbr and blbs reduce to this call, so blbs(2) passes
    /// 48 hours, then 2880 minutes, then 172800 seconds.
    /// </summary>
    internal static unsafe void blbq(cTime* self, int mins)
    {
        blbp(self, mins * 60);
    }

    internal static unsafe void blbr(cTime* self, int hours)
    {
        blbq(self, hours * 60);
    }

    internal static unsafe void blbs(cTime* self, int days)
    {
        blbr(self, days * 24);
    }

    /// <summary>
    /// Three-way comparison returning 1, -1 or 0: the signed seconds decide first and the
    /// microseconds only break a tie; blbu through blby test its result.
    /// </summary>
    internal static unsafe int blbt(cTime* self, cTime* rtime)
    {
        if (*(int*)((byte*)self + 39) > *(int*)((byte*)rtime + 39))
        {
            return 1;
        }
        if (*(int*)((byte*)self + 39) < *(int*)((byte*)rtime + 39))
        {
            return -1;
        }
        if (*(int*)((byte*)self + 43) > *(int*)((byte*)rtime + 43))
        {
            return 1;
        }
        if (*(int*)((byte*)self + 43) < *(int*)((byte*)rtime + 43))
        {
            return -1;
        }
        return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blbu(cTime* self, cTime* rtime)
    {
        return blbt(self, rtime) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blbv(cTime* self, cTime* rtime)
    {
        return blbt(self, rtime) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blbw(cTime* self, cTime* rtime)
    {
        return blbt(self, rtime) == -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blbx(cTime* self, cTime* rtime)
    {
        return blbt(self, rtime) == 1;
    }

    /// <summary>
    /// Earlier or equal, accepting comparison results of -1 and 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool blby(cTime* self, cTime* rtime)
    {
        int comparison = blbt(self, rtime);
        return comparison == -1 || comparison == 0;
    }

    /// <summary>
    /// Runs blaw with true on this time before handing the same arguments to blci.
    /// </summary>
    internal static unsafe cTime* blch(cTime* self, int offsetHour, [MarshalAs(UnmanagedType.U1)] bool useSummerWinterTime, uint* delta2utc)
    {
        blaw(self, true);
        return blci(self, offsetHour, useSummerWinterTime, delta2utc);
    }
}
