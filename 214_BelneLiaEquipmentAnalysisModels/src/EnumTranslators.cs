/*
 * Holds the shared enum translators that pair enum members with the display text stored in
 * configuration. When Enum.Parse rejects a stored string, the transfer code looks up a field of
 * this class by the name given in PrefsUseEnumTranslator and calls the translator's Enum method.
 * Field names must therefore match those attribute values exactly.
 */
using System.Collections.Generic;
using PSVSizingEngine;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    static class EnumTranslators
    {
        public static readonly EnumTranslator<LineRatingFlowSpec> LineRatingFlowSpec = new EnumTranslator<LineRatingFlowSpec>(
            new Dictionary<LineRatingFlowSpec, string>()
            {
                {Infrastructure.LineRatingFlowSpec.RatedArea,"Rated (area)"},
                {Infrastructure.LineRatingFlowSpec.Required,"Required"},
                {Infrastructure.LineRatingFlowSpec.Manual,"Manual"}
            },
            null, true
        );

        public static readonly EnumTranslator<TankNormalAPIEditionEnum> TankNormalApiEdition = new EnumTranslator<TankNormalAPIEditionEnum>(
            new Dictionary<TankNormalAPIEditionEnum, string>
            {
                {TankNormalAPIEditionEnum.SIXTH_EDITION_2003, "6th Ed." },
                {TankNormalAPIEditionEnum.SEVENTH_EDITION_2014, "7th Ed." },
                {TankNormalAPIEditionEnum.EIGHTH_EDITION_2022, "7th Ed. Annex A" },
            },
            null, true
        );
    }
}
