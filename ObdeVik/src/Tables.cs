namespace ObdeVik
{
    /// <summary>
    /// Tables of the databases and their columns. SQLiteDatabase names each column after the enum
    /// member, and the column index is the member's value, so members run 0 to n-1 in column order.
    /// </summary>
    public enum tables { log, meter, graph, options, version }

    /// <summary>
    /// id is the record key, source to signature are the audit-record fields in the order the
    /// gateway sends them, timestamp holds audittime as a file-time number.
    /// </summary>
    public enum colLog { id, source, level, type, subject, user, audittime, message, eventid, description, signature, timestamp }

    public enum colMeter { id, source, status, signature, timestamprt, timestampmt, obisid, value, scaler, unit, measurementtime, timestamprtlong, timestampmtlong, measurementtimelong }

    public enum colGraph { id, predefined, s3d, s3dangle, scolumn, skeyword, smaxpoints, stype, visible, xcolumn, ycolumn, yinterval, yivtype, ykeyword, ymaximum, yminimum, yzoom }

    public enum colOptions { id, smgwip, smgwport, certpfx, evpid, tlstimeout, sensetooltip, maxseries, digest, user, usepemlogin, pemcert, pemkey }

    public enum colVersion { id, dbversion, updated, version }
}
