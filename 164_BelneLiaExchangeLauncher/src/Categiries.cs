/*
 * Lists marketplace categories with EnumDescriptionConverter attached for type conversion;
 * Undefined is -1.
 */
using System.ComponentModel;

namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// marketplace categories
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum Categiries
    {
        Undefined = -1,

        Models = 0,

        Training = 1,

        Literature = 2,

        Tools=3,

        Events = 4,

        BlogsAndDiscussions = 5,

        ProductUpdates = 6,

        Documentation =7,

        Announcements = 8,

        // Names used by the marketplace control.
        Model = Models,
        /// <summary>
        /// Aliases share values with earlier members, e.g. Learning equals Training (1), so
        /// converting 1 to text may give either name.
        /// </summary>
        Learning = Training,
        Tool = Tools,
        Discuss = BlogsAndDiscussions,
        ProductReleases = ProductUpdates,
        DataComponent = 9,
        Azure_Instances = 10,
        Diagnostics_PowerAdvisor_Signature_Report = 11
    }
}
