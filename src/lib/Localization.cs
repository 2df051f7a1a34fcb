using System;
using System.Globalization;

/// <summary>Dates between UTC, as they are stored, and a user's time zone.</summary>
public class Localization
{
    /// <summary>
    /// Moves dateTime by utcOffset hours: from UTC into the zone, or with toUtc from the zone to
    /// UTC. The result is "yyyy-MM-dd HH:mm:ss", or "yyyy-MM-dd" without withTime; "" for "".
    /// </summary>
    public string getDateTime4TimeZone(string dateTime, string utcOffset, bool toUtc, bool withTime)
    {
        if (dateTime.Trim() == "")
            return "";
        double hours = double.Parse(utcOffset, CultureInfo.InvariantCulture);
        DateTime value = DateTime.Parse(dateTime, CultureInfo.InvariantCulture).AddHours(toUtc ? -hours : hours);
        return value.ToString(withTime ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd", CultureInfo.InvariantCulture);
    }
}
