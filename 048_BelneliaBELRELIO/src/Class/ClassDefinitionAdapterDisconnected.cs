/*
 * Sets up the ID generators that a disconnected class-definition adapter uses for five kinds of
 * records: attribute definitions, attribute map entries, categories, attribute definition
 * collections and parameter definitions. The constructor reuses a generator already held in the
 * inherited uniqueIDGens table, keyed by the interface's full type name, and otherwise asks the
 * original adapter for one. If any generator still needs initialization, one pass over the
 * repository's classes and calculation definitions finds the highest ID of each kind and seeds
 * those generators with it. Generators obtained from the original adapter are then stored in
 * uniqueIDGens.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using System.Data.Common;
using log4net;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Calculation;

namespace Belnelia.BELRELIO.Class
{
    public class ClassDefinitionAdapterDisconnected : ClassedAdapterDisconnected
    {
        public ClassDefinitionAdapterDisconnected(IRepository initialRepo, IRepositoryAdapter originalAdapter)
            : base(initialRepo, originalAdapter)
        {
            // All generator setup is skipped when there is no original adapter or the repository
            // is not a ClassRepository, though the base constructor has still run.
            if (originalAdapter != null && initialRepo is ClassRepository)
            {
                IClassRepository repo = (IClassRepository)initialRepo;
                // The five generators are resolved the same way in turn, and each create flag
                // records that its generator came from the factory rather than from uniqueIDGens.
                IUniqueIDGenerator adgen;
                IUniqueIDGenerator amgen;
                IUniqueIDGenerator cagen;
                IUniqueIDGenerator caggen;
                IUniqueIDGenerator pdgen;
                // If these generators aren't in the uniqueIDGens, then they didn't use our factory and won't create
                //  our merge copy at the end
                bool createadgen = false, createamgen = false, createcagen = false, createcaggen = false, createpdgen = false;
                // These full interface names are the keys used both to look up and to register
                // generators in uniqueIDGens.
                string adname = typeof(IClassAttributeDefinition).FullName;
                string amname = typeof(IClassAttributeMapInfo).FullName;
                string caname = typeof(ICategory).FullName;
                string cagname = typeof(IClassAttributeDefinitionCollection).FullName;
                string pdname = typeof(IParameterDefinition).FullName;
                if (this.uniqueIDGens.Contains(adname))
                {
                    adgen = (IUniqueIDGenerator)this.uniqueIDGens[adname];
                }
                else
                {
                    // The original adapter must implement IUniqueIDGeneratorFactory, or this cast
                    // throws InvalidCastException; a null result is tolerated by the checks below.
                    adgen = ((IUniqueIDGeneratorFactory)(object)originalAdapter).GetUniqueIDGenerator(typeof(IClassAttributeDefinition));
                    createadgen = true;
                }
                if (this.uniqueIDGens.Contains(amname))
                {
                    amgen = (IUniqueIDGenerator)this.uniqueIDGens[amname];
                }
                else
                {
                    amgen = ((IUniqueIDGeneratorFactory)(object)originalAdapter).GetUniqueIDGenerator(typeof(IClassAttributeMapInfo));
                    createamgen = true;
                }
                if (this.uniqueIDGens.Contains(caname))
                {
                    cagen = (IUniqueIDGenerator)this.uniqueIDGens[caname];
                }
                else
                {
                    cagen = ((IUniqueIDGeneratorFactory)(object)originalAdapter).GetUniqueIDGenerator(typeof(ICategory));
                    createcagen = true;
                }
                if (this.uniqueIDGens.Contains(cagname))
                {
                    caggen = (IUniqueIDGenerator)this.uniqueIDGens[cagname];
                }
                else
                {
                    caggen = ((IUniqueIDGeneratorFactory)(object)originalAdapter).GetUniqueIDGenerator(typeof(IClassAttributeDefinitionCollection));
                    createcaggen = true;
                }
                if (this.uniqueIDGens.Contains(pdname))
                {
                    pdgen = (IUniqueIDGenerator)this.uniqueIDGens[pdname];
                }
                else
                {
                    pdgen = ((IUniqueIDGeneratorFactory)(object)originalAdapter).GetUniqueIDGenerator(typeof(IParameterDefinition));
                    createpdgen = true;
                }

                // The scan below runs only if at least one non-null generator reports that it
                // needs initialization; a null generator never triggers it.
                if ((adgen != null && adgen.NeedsInitialization)
                    || (amgen != null && amgen.NeedsInitialization)
                    || (cagen != null && cagen.NeedsInitialization)
                    || (caggen != null && caggen.NeedsInitialization)
                    || (pdgen != null && pdgen.NeedsInitialization))
                {
                    // Each maximum starts at 100000, so it acts as a floor: if every attribute
                    // definition ID is below it, say 4200, adgen is seeded with 100000, while a
                    // single ID of 150200 raises maxadid to 150200.
                    int maxadid = 100000;
                    int maxamid = 100000;
                    int maxcaid = 100000;
                    int maxcagid = 100000;
                    int maxpdid = 100000;

                    // this is quite expensive.  Be sure there is a compelling reason to do this before proceeding.
                    foreach (ClassDefinition tdef in repo.Classes)
                    {
                        foreach (IClassAttributeDefinition atd in tdef.ClassAttributeDefinitions)
                        {
                            if (atd.ID > maxadid)
                            {
                                maxadid = atd.ID;
                            }
                        }
                        // The attribute map's keys are taken as the map-entry IDs tracked by
                        // amgen; the map must be a ClassAttributeMap and its keys boxed ints, or
                        // these casts throw.
                        foreach (System.Collections.DictionaryEntry ent in ((ClassAttributeMap)tdef.ClassAttributeMap).AttributeMap)
                        {
                            if ((int)ent.Key > maxamid)
                            {
                                maxamid = (int)ent.Key;
                            }
                        }
                        // Categories and attribute definition collections are measured by the
                        // single ID each class stores for them, not by walking their contents.
                        if (tdef.ClassApplicCatsID > maxcaid)
                        {
                            maxcaid = tdef.ClassApplicCatsID;
                        }
                        if (tdef.ClassAttributeDefinitionsID > maxcagid)
                        {
                            maxcagid = tdef.ClassAttributeDefinitionsID;
                        }
                    }
                    // Parameter definition IDs come only from calculation definitions, so classes
                    // never affect maxpdid.
                    foreach (ICalculationDefinition tdef in repo.CalculationDefinitions)
                    {
                        foreach (IParameterDefinition pdef in tdef.ParameterDefinitions)
                        {
                            if (pdef.ID > maxpdid)
                            {
                                maxpdid = pdef.ID;
                            }
                        }
                    }

                    // Only generators still flagged for initialization receive a maximum, so one
                    // that was already initialized is not updated even though the scan ran on
                    // behalf of another.
                    if (adgen != null && adgen.NeedsInitialization)
                    {
                        adgen.UpdateMaxValue(maxadid);
                    }
                    if (amgen != null && amgen.NeedsInitialization)
                    {
                        amgen.UpdateMaxValue(maxamid);
                    }
                    if (cagen != null && cagen.NeedsInitialization)
                    {
                        cagen.UpdateMaxValue(maxcaid);
                    }
                    if (caggen != null && caggen.NeedsInitialization)
                    {
                        caggen.UpdateMaxValue(maxcagid);
                    }
                    if (pdgen != null && pdgen.NeedsInitialization)
                    {
                        pdgen.UpdateMaxValue(maxpdid);
                    }
                }
                // A null generator is never registered, and a reused one is not added again, which
                // keeps Add from meeting a key already present.
                if (adgen != null)
                {
                    if (createadgen)
                    {
                        this.uniqueIDGens.Add(adname, adgen);
                    }
                }
                if (amgen != null)
                {
                    if (createamgen)
                    {
                        this.uniqueIDGens.Add(amname, amgen);
                    }
                }
                if (cagen != null)
                {
                    if (createcagen)
                    {
                        this.uniqueIDGens.Add(caname, cagen);
                    }
                }
                if (caggen != null)
                {
                    if (createcaggen)
                    {
                        this.uniqueIDGens.Add(cagname, caggen);
                    }
                }
                if (pdgen != null)
                {
                    if (createpdgen)
                    {
                        this.uniqueIDGens.Add(pdname, pdgen);
                    }
                }
            }
        }

    }
}
