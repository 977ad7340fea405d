/*
 * Describes a spreadsheet variable link by four properties and converts it to and from its text
 * form. The text is the prefix, a four-letter code, the variable id and an optional unit id,
 * separated by periods. Reading Link composes the text from the properties. Assigning Link parses
 * text back into them and sets IsValid, which callers check before using the parsed values.
 */
using System;

namespace BelneLia.EDR.Spreadsheet
{
    enum LinkType
    {
        Value,
        Uom,
        Caption,
        Label,
        Index,
        Drawing
    }

    /// <summary>
    /// Third letter of the code, V or H; it is written for scalars too.
    /// </summary>
    enum LinkOrientation
    {
        Horizontal,
        Vertical
    }

    enum LinkDirection
    {
        Input,
        Result
    }

    /// <summary>
    /// Second letter of the code, S or A.
    /// </summary>
    enum LinkDimension
    {
        Scalar,
        Array
    }

    /// <summary>
    /// A structure to parse, hold, and generate for a JALDEVIK variable link.
    /// </summary>
    class LinkInfo
    {
        /// <summary>
        /// False on a new instance; only assigning Link sets it, and it is true once the text has
        /// the prefix and a four-letter code whose first and fourth letters are recognised.
        /// </summary>
        internal bool IsValid { get; private set; }

        /// <summary>
        /// Optional; when null or empty, the link text ends at the variable id.
        /// </summary>
        internal string UnitId { get; set; }

        internal LinkDirection Direction { get; set; }

        internal LinkDimension Dimension { get; set; }

        internal LinkOrientation Orientation { get; set; }

        internal LinkType Type { get; set; }

        /// <summary>
        /// Must not contain a period, since the Link setter splits on every period and would read
        /// the rest as a unit id.
        /// </summary>
        internal string Id { get; set; }

        internal string Link
        {
            // Example: Input, Scalar, Vertical, Value and id "T1" give "JALDEVIKVariable.ISVV.T1".
            get
            {
                var sb = new System.Text.StringBuilder();
                sb.Append("JALDEVIKVariable.");
                // Each property becomes one upper-case letter in a fixed order (direction,
                // dimension, orientation, type); the setter reads them back by position and
                // accepts either case.
                sb.Append(Direction == LinkDirection.Input ? "I" : "R");
                sb.Append(Dimension == LinkDimension.Scalar ? "S" : "A");
                sb.Append(Orientation == LinkOrientation.Vertical ? "V" : "H");
                switch (Type)
                {
                    case LinkType.Value:
                        sb.Append("V");
                        break;

                    case LinkType.Caption:
                        sb.Append("C");
                        break;

                    case LinkType.Drawing:
                        sb.Append("D");
                        break;

                    case LinkType.Index:
                        sb.Append("I");
                        break;

                    case LinkType.Label:
                        sb.Append("L");
                        break;

                    case LinkType.Uom:
                        sb.Append("U");
                        break;

                    // Reached only for a LinkType value outside the declared members, such as one
                    // made by a cast; the setter rejects the '?' and marks such text invalid.
                    default:
                        sb.Append("?");
                        break;
                }
                sb.Append(".");
                sb.Append(Id);
                // For example, id T1 with unit id K gives "JALDEVIKVariable.ISVV.T1.K".
                if (!string.IsNullOrEmpty(UnitId))
                {
                    sb.Append(".");
                    sb.Append(UnitId);
                }
                return sb.ToString();
            }
            set
            {
                // Text without the prefix, null included, marks the link invalid and leaves the
                // other properties as they were.
                if (!string.IsNullOrEmpty(value) && value.StartsWith("JALDEVIKVariable."))
                {
                    // For "JALDEVIKVariable.RAHU.X.K" the parts are the prefix, "RAHU", "X" and
                    // "K", which give Result, Array, Horizontal, Uom, id X and unit id K.
                    var parts = value.Split('.');
                    var prefix = value.Substring("JALDEVIKVariable.".Length); ;
                    // Only a code of exactly four letters is parsed.
                    if (parts[1].Length == 4)
                    {
                        // Set first, then cleared below if the direction or type letter is
                        // unknown; an unknown dimension or orientation letter leaves that property
                        // as it was.
                        IsValid = true;
                        switch (parts[1][0])
                        {
                            case 'I':
                            case 'i':
                                Direction = LinkDirection.Input;
                                break;

                            case 'R':
                            case 'r':
                                Direction = LinkDirection.Result;
                                break;

                            default:
                                IsValid = false;
                                break;
                        }
                        switch (parts[1][1])
                        {
                            case 'S':
                            case 's':
                                Dimension = LinkDimension.Scalar;
                                break;

                            case 'A':
                            case 'a':
                                Dimension = LinkDimension.Array;
                                break;
                        }
                        switch (parts[1][2])
                        {
                            case 'V':
                            case 'v':
                                Orientation = LinkOrientation.Vertical;
                                break;

                            case 'H':
                            case 'h':
                                Orientation = LinkOrientation.Horizontal;
                                break;
                        }
                        switch (parts[1][3])
                        {
                            case 'V':
                            case 'v':
                                Type = LinkType.Value;
                                break;

                            case 'C':
                            case 'c':
                                Type = LinkType.Caption;
                                break;

                            case 'U':
                            case 'u':
                                Type = LinkType.Uom;
                                break;

                            case 'L':
                            case 'l':
                                Type = LinkType.Label;
                                break;

                            case 'I':
                            case 'i':
                                Type = LinkType.Index;
                                break;

                            case 'D':
                            case 'd':
                                Type = LinkType.Drawing;
                                break;

                            default:
                                IsValid = false;
                                break;
                        }
                        // Any segments after the unit id are ignored.
                        Id = parts[2];
                        if (parts.Length > 3)
                        {
                            UnitId = parts[3];
                        }
                        else
                        {
                            // Cleared so that a link without a unit does not keep the unit id from
                            // an earlier parse.
                            UnitId = null;
                        }
                    }
                }
                else
                {
                    IsValid = false;
                }
            }
        }
    }
}
