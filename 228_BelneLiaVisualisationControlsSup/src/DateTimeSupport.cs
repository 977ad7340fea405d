namespace BelneLia.Visualisation.Controls.Support
{
    using System;
    using System.Xml;

    /// <summary>
    /// Window DateTime support suitable for serialising to and from Unified Timeseries
    /// </summary>
    public static class DateTimeSupport
    {
        /// <summary>
        /// Converts a Base (GMT) time with a time zone to Local plant time that is set as a Local DateTime
        /// </summary>
        /// <param name="text">XML Date time text formatted as D</param>
        /// <param name="plantTimeZone">The TimeSpan of the plants time zone from GMT</param>
        /// <returns>The displaying DateTime</returns>
        public static DateTime ConvertToLocalPlant(string text, TimeSpan plantTimeZone)
        {
            // The text is parsed as UTC whatever offset it carries, then shifted by the plant
            // offset and relabelled Local without further conversion. So 12:00Z with a +02:00
            // plant offset displays as 14:00.
            DateTime serverDate = XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.Utc);
            serverDate = serverDate.Add(plantTimeZone);
            return new DateTime(serverDate.Ticks, DateTimeKind.Local);
        }

        /// <summary>
        /// Converts a DateTime expressed in Local plant time to a Base (GMT) date string for XML serialisation suitable for submitting to the server.
        /// </summary>
        /// <param name="date">The date to convert</param>
        /// <param name="plantTimeZone">The TimeSpan of the plants time zone from GMT</param>
        /// <returns>A string for serialisation</returns>
        public static string ConvertFromLocalPlant( DateTime date, TimeSpan plantTimeZone )
        {
            // Relabelled as Utc so the serialiser writes the ticks unchanged rather than
            // converting through the machine's zone. 14:00 with +02:00 gives 12:00Z, the inverse
            // of ConvertToLocalPlant.
            date = new DateTime( date.Ticks, DateTimeKind.Utc );
            date = date.Subtract( plantTimeZone );
            return XmlConvert.ToString( date, XmlDateTimeSerializationMode.Utc );
        }
    }
}
