using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using System;
using System.Xml.Serialization;
using BelneLia.EquipmentAnalysis.Resources;

#pragma warning disable 162, 108
#pragma warning disable 162, 108

namespace BelneLia.EquipmentAnalysis.Models
{
    #region DischargeLocationList
    
    /// <summary>
    /// The model list class for DischargeLocation lists.
    /// </summary>
    internal class DischargeLocationList : ModelReferenceList<DischargeLocation, AcsSeDischargeLocation>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DischargeLocationList"/> class based on BaseModel.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="refArray">The ref array.</param>
        internal DischargeLocationList(BaseModel source, ReferenceArray<AcsNoId, AcsSeDischargeLocation> refArray)
            : base(source.ModelRegistry, refArray, source)
        {
        }

        /// <summary>
        /// Builds the list for records held directly by the registry rather than by a model. The
        /// registry is passed twice, as the lookup registry and in the slot where the other
        /// constructor passes the owning model, so no model is recorded as the source. The other
        /// overload reads source.ModelRegistry, so a null model fails there; this overload takes
        /// the registry itself.
        /// </summary>
        internal DischargeLocationList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeDischargeLocation> refArray)
            : base(modelRegistry, refArray, modelRegistry)
        {
        }

        #endregion
    }
    #endregion
    
    #region DischargeLocationChildren
    
    /// <summary>
    /// The model list class for DischargeLocation lists where they are containment owned by a parent.
    /// </summary>
    internal class DischargeLocationChildren : ChildList<DischargeLocation, AcsSeDischargeLocation>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DischargeLocationChildren"/> class.
        /// </summary>
        internal DischargeLocationChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeDischargeLocation> refArray)
            : base(source, refArray)
        {
        }

        #endregion
    }
    #endregion
    
    #region DischargeLocationReference
    
    /// <summary>
    /// The model reference class for DischargeLocation references.
    /// </summary>
    internal class DischargeLocationReference : StoredModelReference<DischargeLocation, AcsSeDischargeLocation>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DischargeLocationReference"/> class.
        /// </summary>
        internal DischargeLocationReference(BaseModel source, Func<AcsSeDischargeLocation> getter, Action<AcsSeDischargeLocation> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    
    #region DischargeLocationChild
    
    /// <summary>
    /// Single-valued counterpart of DischargeLocationChildren, for a parent that holds at most one
    /// DischargeLocation by containment. It takes the same getter and setter delegates as
    /// DischargeLocationReference and differs only in its base class. Choosing ChildReference here
    /// rather than StoredModelReference decides how the target is treated relative to its parent,
    /// so swapping one for the other changes ownership, not just the type name.
    /// </summary>
    internal class DischargeLocationChild : ChildReference<DischargeLocation, AcsSeDischargeLocation>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DischargeLocationChild"/> class.
        /// </summary>
        internal DischargeLocationChild(BaseModel source, Func<AcsSeDischargeLocation> getter, Action<AcsSeDischargeLocation> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    #region FluidList
    
    /// <summary>
    /// The model list class for Fluid lists.
    /// </summary>
    internal class FluidList : ModelReferenceList<Fluid, AcsSeFluid>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FluidList"/> class based on BaseModel.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="refArray">The ref array.</param>
        internal FluidList(BaseModel source, ReferenceArray<AcsNoId, AcsSeFluid> refArray)
            : base(source.ModelRegistry, refArray, source)
        {
        }

        /// <summary>
        /// Registry-level overload for fluids, used when no owning model exists. The registry is
        /// given both as the lookup registry and as the source, so the list is tied to the registry
        /// alone. With the BaseModel overload, the registry always comes from the model, so model
        /// and list cannot resolve through different registries.
        /// </summary>
        internal FluidList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeFluid> refArray)
            : base(modelRegistry, refArray, modelRegistry)
        {
        }

        #endregion
    }
    #endregion
    
    #region FluidChildren
    
    /// <summary>
    /// The model list class for Fluid lists where they are containment owned by a parent.
    /// </summary>
    internal class FluidChildren : ChildList<Fluid, AcsSeFluid>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FluidChildren"/> class.
        /// </summary>
        internal FluidChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeFluid> refArray)
            : base(source, refArray)
        {
        }

        #endregion
    }
    #endregion
    
    #region FluidReference
    
    /// <summary>
    /// The model reference class for Fluid references.
    /// </summary>
    internal class FluidReference : StoredModelReference<Fluid, AcsSeFluid>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FluidReference"/> class.
        /// </summary>
        internal FluidReference(BaseModel source, Func<AcsSeFluid> getter, Action<AcsSeFluid> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    
    #region FluidChild
    
    /// <summary>
    /// Holds one contained Fluid through the parent's getter and setter, paired with FluidChildren
    /// for the many-valued case. Apart from the base class, it matches FluidReference exactly, and
    /// that base class is what marks the fluid as owned by its parent instead of merely referenced.
    /// </summary>
    internal class FluidChild : ChildReference<Fluid, AcsSeFluid>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FluidChild"/> class.
        /// </summary>
        internal FluidChild(BaseModel source, Func<AcsSeFluid> getter, Action<AcsSeFluid> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    #region LineRatingList
    
    /// <summary>
    /// The model list class for LineRating lists.
    /// </summary>
    internal class LineRatingList : ModelReferenceList<LineRating, AcsSeLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LineRatingList"/> class based on BaseModel.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="refArray">The ref array.</param>
        internal LineRatingList(BaseModel source, ReferenceArray<AcsNoId, AcsSeLineRating> refArray)
            : base(source.ModelRegistry, refArray, source)
        {
        }

        /// <summary>
        /// Registry-owned form of LineRatingList. The registry fills both the registry and source
        /// arguments, so the list reports no model as its source. Use the BaseModel overload
        /// whenever a model exists, so the registry is taken from that model rather than supplied
        /// separately.
        /// </summary>
        internal LineRatingList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeLineRating> refArray)
            : base(modelRegistry, refArray, modelRegistry)
        {
        }

        #endregion
    }
    #endregion
    
    #region LineRatingChildren
    
    /// <summary>
    /// The model list class for LineRating lists where they are containment owned by a parent.
    /// </summary>
    internal class LineRatingChildren : ChildList<LineRating, AcsSeLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LineRatingChildren"/> class.
        /// </summary>
        internal LineRatingChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeLineRating> refArray)
            : base(source, refArray)
        {
        }

        #endregion
    }
    #endregion
    
    #region LineRatingReference
    
    /// <summary>
    /// The model reference class for LineRating references.
    /// </summary>
    internal class LineRatingReference : StoredModelReference<LineRating, AcsSeLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LineRatingReference"/> class.
        /// </summary>
        internal LineRatingReference(BaseModel source, Func<AcsSeLineRating> getter, Action<AcsSeLineRating> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    
    #region LineRatingChild
    
    /// <summary>
    /// Contained single LineRating accessed through delegates on the parent. It has the same shape
    /// as LineRatingReference, and only the ChildReference base separates ownership from a plain
    /// stored reference.
    /// </summary>
    internal class LineRatingChild : ChildReference<LineRating, AcsSeLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LineRatingChild"/> class.
        /// </summary>
        internal LineRatingChild(BaseModel source, Func<AcsSeLineRating> getter, Action<AcsSeLineRating> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    #region HomogeneousLineRatingList
    
    /// <summary>
    /// The model list class for HomogeneousLineRating lists.
    /// </summary>
    internal class HomogeneousLineRatingList : ModelReferenceList<HomogeneousLineRating, AcsSeHomogeneousLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HomogeneousLineRatingList"/> class based on BaseModel.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="refArray">The ref array.</param>
        internal HomogeneousLineRatingList(BaseModel source, ReferenceArray<AcsNoId, AcsSeHomogeneousLineRating> refArray)
            : base(source.ModelRegistry, refArray, source)
        {
        }

        /// <summary>
        /// Registry-level constructor for homogeneous line ratings. Passing the registry as the
        /// source means the list has no parent model. The BaseModel overload instead derives the
        /// registry from source.ModelRegistry, keeping the two consistent.
        /// </summary>
        internal HomogeneousLineRatingList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeHomogeneousLineRating> refArray)
            : base(modelRegistry, refArray, modelRegistry)
        {
        }

        #endregion
    }
    #endregion
    
    #region HomogeneousLineRatingChildren
    
    /// <summary>
    /// The model list class for HomogeneousLineRating lists where they are containment owned by a parent.
    /// </summary>
    internal class HomogeneousLineRatingChildren : ChildList<HomogeneousLineRating, AcsSeHomogeneousLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HomogeneousLineRatingChildren"/> class.
        /// </summary>
        internal HomogeneousLineRatingChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeHomogeneousLineRating> refArray)
            : base(source, refArray)
        {
        }

        #endregion
    }
    #endregion
    
    #region HomogeneousLineRatingReference
    
    /// <summary>
    /// The model reference class for HomogeneousLineRating references.
    /// </summary>
    internal class HomogeneousLineRatingReference : StoredModelReference<HomogeneousLineRating, AcsSeHomogeneousLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HomogeneousLineRatingReference"/> class.
        /// </summary>
        internal HomogeneousLineRatingReference(BaseModel source, Func<AcsSeHomogeneousLineRating> getter, Action<AcsSeHomogeneousLineRating> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    
    #region HomogeneousLineRatingChild
    
    /// <summary>
    /// Owned single HomogeneousLineRating, the one-item companion of HomogeneousLineRatingChildren.
    /// The getter and setter read and write the stored record on the parent, and the ChildReference
    /// base marks it as contained.
    /// </summary>
    internal class HomogeneousLineRatingChild : ChildReference<HomogeneousLineRating, AcsSeHomogeneousLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HomogeneousLineRatingChild"/> class.
        /// </summary>
        internal HomogeneousLineRatingChild(BaseModel source, Func<AcsSeHomogeneousLineRating> getter, Action<AcsSeHomogeneousLineRating> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    #region OmegaMethodLineRatingList
    
    /// <summary>
    /// The model list class for OmegaMethodLineRating lists.
    /// </summary>
    internal class OmegaMethodLineRatingList : ModelReferenceList<OmegaMethodLineRating, AcsSeOmegaMethodLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OmegaMethodLineRatingList"/> class based on BaseModel.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="refArray">The ref array.</param>
        internal OmegaMethodLineRatingList(BaseModel source, ReferenceArray<AcsNoId, AcsSeOmegaMethodLineRating> refArray)
            : base(source.ModelRegistry, refArray, source)
        {
        }

        /// <summary>
        /// Registry-owned overload for omega-method line ratings. The registry serves as both
        /// registry and source, unlike the model overload, which records the calling model as the
        /// source.
        /// </summary>
        internal OmegaMethodLineRatingList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeOmegaMethodLineRating> refArray)
            : base(modelRegistry, refArray, modelRegistry)
        {
        }

        #endregion
    }
    #endregion
    
    #region OmegaMethodLineRatingChildren
    
    /// <summary>
    /// The model list class for OmegaMethodLineRating lists where they are containment owned by a parent.
    /// </summary>
    internal class OmegaMethodLineRatingChildren : ChildList<OmegaMethodLineRating, AcsSeOmegaMethodLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OmegaMethodLineRatingChildren"/> class.
        /// </summary>
        internal OmegaMethodLineRatingChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeOmegaMethodLineRating> refArray)
            : base(source, refArray)
        {
        }

        #endregion
    }
    #endregion
    
    #region OmegaMethodLineRatingReference
    
    /// <summary>
    /// The model reference class for OmegaMethodLineRating references.
    /// </summary>
    internal class OmegaMethodLineRatingReference : StoredModelReference<OmegaMethodLineRating, AcsSeOmegaMethodLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OmegaMethodLineRatingReference"/> class.
        /// </summary>
        internal OmegaMethodLineRatingReference(BaseModel source, Func<AcsSeOmegaMethodLineRating> getter, Action<AcsSeOmegaMethodLineRating> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    
    #region OmegaMethodLineRatingChild
    
    /// <summary>
    /// Contained single OmegaMethodLineRating accessed through the parent's getter and setter. It
    /// differs from OmegaMethodLineRatingReference only in deriving from ChildReference, which
    /// gives it containment rather than plain-reference behaviour.
    /// </summary>
    internal class OmegaMethodLineRatingChild : ChildReference<OmegaMethodLineRating, AcsSeOmegaMethodLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OmegaMethodLineRatingChild"/> class.
        /// </summary>
        internal OmegaMethodLineRatingChild(BaseModel source, Func<AcsSeOmegaMethodLineRating> getter, Action<AcsSeOmegaMethodLineRating> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    #region SinglePhaseLineRatingList
    
    /// <summary>
    /// The model list class for SinglePhaseLineRating lists.
    /// </summary>
    internal class SinglePhaseLineRatingList : ModelReferenceList<SinglePhaseLineRating, AcsSeSinglePhaseLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SinglePhaseLineRatingList"/> class based on BaseModel.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="refArray">The ref array.</param>
        internal SinglePhaseLineRatingList(BaseModel source, ReferenceArray<AcsNoId, AcsSeSinglePhaseLineRating> refArray)
            : base(source.ModelRegistry, refArray, source)
        {
        }

        /// <summary>
        /// Registry-level list of single-phase line ratings. With the registry passed as the source
        /// there is no owning model. Prefer the BaseModel overload when one exists, so its registry
        /// is used.
        /// </summary>
        internal SinglePhaseLineRatingList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeSinglePhaseLineRating> refArray)
            : base(modelRegistry, refArray, modelRegistry)
        {
        }

        #endregion
    }
    #endregion
    
    #region SinglePhaseLineRatingChildren
    
    /// <summary>
    /// The model list class for SinglePhaseLineRating lists where they are containment owned by a parent.
    /// </summary>
    internal class SinglePhaseLineRatingChildren : ChildList<SinglePhaseLineRating, AcsSeSinglePhaseLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SinglePhaseLineRatingChildren"/> class.
        /// </summary>
        internal SinglePhaseLineRatingChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeSinglePhaseLineRating> refArray)
            : base(source, refArray)
        {
        }

        #endregion
    }
    #endregion
    
    #region SinglePhaseLineRatingReference
    
    /// <summary>
    /// The model reference class for SinglePhaseLineRating references.
    /// </summary>
    internal class SinglePhaseLineRatingReference : StoredModelReference<SinglePhaseLineRating, AcsSeSinglePhaseLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SinglePhaseLineRatingReference"/> class.
        /// </summary>
        internal SinglePhaseLineRatingReference(BaseModel source, Func<AcsSeSinglePhaseLineRating> getter, Action<AcsSeSinglePhaseLineRating> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    
    #region SinglePhaseLineRatingChild
    
    /// <summary>
    /// Single owned SinglePhaseLineRating, paired with SinglePhaseLineRatingChildren. It takes the
    /// same delegates as the Reference class, and the base class alone decides ownership.
    /// </summary>
    internal class SinglePhaseLineRatingChild : ChildReference<SinglePhaseLineRating, AcsSeSinglePhaseLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SinglePhaseLineRatingChild"/> class.
        /// </summary>
        internal SinglePhaseLineRatingChild(BaseModel source, Func<AcsSeSinglePhaseLineRating> getter, Action<AcsSeSinglePhaseLineRating> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    #region RigorousLineRatingList
    
    /// <summary>
    /// The model list class for RigorousLineRating lists.
    /// </summary>
    internal class RigorousLineRatingList : ModelReferenceList<RigorousLineRating, AcsSeRigorousLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RigorousLineRatingList"/> class based on BaseModel.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="refArray">The ref array.</param>
        internal RigorousLineRatingList(BaseModel source, ReferenceArray<AcsNoId, AcsSeRigorousLineRating> refArray)
            : base(source.ModelRegistry, refArray, source)
        {
        }

        /// <summary>
        /// Registry-owned overload for rigorous line ratings. The registry is passed both as the
        /// registry and as the source argument.
        /// </summary>
        internal RigorousLineRatingList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeRigorousLineRating> refArray)
            : base(modelRegistry, refArray, modelRegistry)
        {
        }

        #endregion
    }
    #endregion
    
    #region RigorousLineRatingChildren
    
    /// <summary>
    /// The model list class for RigorousLineRating lists where they are containment owned by a parent.
    /// </summary>
    internal class RigorousLineRatingChildren : ChildList<RigorousLineRating, AcsSeRigorousLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RigorousLineRatingChildren"/> class.
        /// </summary>
        internal RigorousLineRatingChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeRigorousLineRating> refArray)
            : base(source, refArray)
        {
        }

        #endregion
    }
    #endregion
    
    #region RigorousLineRatingReference
    
    /// <summary>
    /// The model reference class for RigorousLineRating references.
    /// </summary>
    internal class RigorousLineRatingReference : StoredModelReference<RigorousLineRating, AcsSeRigorousLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RigorousLineRatingReference"/> class.
        /// </summary>
        internal RigorousLineRatingReference(BaseModel source, Func<AcsSeRigorousLineRating> getter, Action<AcsSeRigorousLineRating> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    
    #region RigorousLineRatingChild
    
    /// <summary>
    /// Contained single RigorousLineRating read and written through parent delegates. The
    /// ChildReference base separates it from RigorousLineRatingReference.
    /// </summary>
    internal class RigorousLineRatingChild : ChildReference<RigorousLineRating, AcsSeRigorousLineRating>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RigorousLineRatingChild"/> class.
        /// </summary>
        internal RigorousLineRatingChild(BaseModel source, Func<AcsSeRigorousLineRating> getter, Action<AcsSeRigorousLineRating> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    #region PrdConstraintsDefinitionList
    
    /// <summary>
    /// The model list class for PrdConstraintsDefinition lists.
    /// </summary>
    internal class PrdConstraintsDefinitionList : ModelReferenceList<PrdConstraintsDefinition, AcsSePrdConstraintsDefinition>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PrdConstraintsDefinitionList"/> class based on BaseModel.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="refArray">The ref array.</param>
        internal PrdConstraintsDefinitionList(BaseModel source, ReferenceArray<AcsNoId, AcsSePrdConstraintsDefinition> refArray)
            : base(source.ModelRegistry, refArray, source)
        {
        }

        /// <summary>
        /// Registry-level constructor for constraint definitions, with the registry standing in as
        /// the source. A list built this way records no parent model.
        /// </summary>
        internal PrdConstraintsDefinitionList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSePrdConstraintsDefinition> refArray)
            : base(modelRegistry, refArray, modelRegistry)
        {
        }

        #endregion
    }
    #endregion
    
    #region PrdConstraintsDefinitionChildren
    
    /// <summary>
    /// The model list class for PrdConstraintsDefinition lists where they are containment owned by a parent.
    /// </summary>
    internal class PrdConstraintsDefinitionChildren : ChildList<PrdConstraintsDefinition, AcsSePrdConstraintsDefinition>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PrdConstraintsDefinitionChildren"/> class.
        /// </summary>
        internal PrdConstraintsDefinitionChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSePrdConstraintsDefinition> refArray)
            : base(source, refArray)
        {
        }

        #endregion
    }
    #endregion
    
    #region PrdConstraintsDefinitionReference
    
    /// <summary>
    /// The model reference class for PrdConstraintsDefinition references.
    /// </summary>
    internal class PrdConstraintsDefinitionReference : StoredModelReference<PrdConstraintsDefinition, AcsSePrdConstraintsDefinition>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PrdConstraintsDefinitionReference"/> class.
        /// </summary>
        internal PrdConstraintsDefinitionReference(BaseModel source, Func<AcsSePrdConstraintsDefinition> getter, Action<AcsSePrdConstraintsDefinition> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    
    #region PrdConstraintsDefinitionChild
    
    /// <summary>
    /// Owned single PrdConstraintsDefinition, the one-item companion of
    /// PrdConstraintsDefinitionChildren. It uses the same delegate pair as the Reference class but
    /// derives from ChildReference, which makes the target contained.
    /// </summary>
    internal class PrdConstraintsDefinitionChild : ChildReference<PrdConstraintsDefinition, AcsSePrdConstraintsDefinition>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PrdConstraintsDefinitionChild"/> class.
        /// </summary>
        internal PrdConstraintsDefinitionChild(BaseModel source, Func<AcsSePrdConstraintsDefinition> getter, Action<AcsSePrdConstraintsDefinition> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    #region PipeLineConstraintsDefinitionList
    
    /// <summary>
    /// The model list class for PipeLineConstraintsDefinition lists.
    /// </summary>
    internal class PipeLineConstraintsDefinitionList : ModelReferenceList<PipeLineConstraintsDefinition, AcsSePipeLineConstraintsDefinition>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PipeLineConstraintsDefinitionList"/> class based on BaseModel.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="refArray">The ref array.</param>
        internal PipeLineConstraintsDefinitionList(BaseModel source, ReferenceArray<AcsNoId, AcsSePipeLineConstraintsDefinition> refArray)
            : base(source.ModelRegistry, refArray, source)
        {
        }

        /// <summary>
        /// Registry-owned overload for pipeline constraint definitions. The registry fills both
        /// base arguments, so no model is recorded as the source.
        /// </summary>
        internal PipeLineConstraintsDefinitionList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSePipeLineConstraintsDefinition> refArray)
            : base(modelRegistry, refArray, modelRegistry)
        {
        }

        #endregion
    }
    #endregion
    
    #region PipeLineConstraintsDefinitionChildren
    
    /// <summary>
    /// The model list class for PipeLineConstraintsDefinition lists where they are containment owned by a parent.
    /// </summary>
    internal class PipeLineConstraintsDefinitionChildren : ChildList<PipeLineConstraintsDefinition, AcsSePipeLineConstraintsDefinition>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PipeLineConstraintsDefinitionChildren"/> class.
        /// </summary>
        internal PipeLineConstraintsDefinitionChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSePipeLineConstraintsDefinition> refArray)
            : base(source, refArray)
        {
        }

        #endregion
    }
    #endregion
    
    #region PipeLineConstraintsDefinitionReference
    
    /// <summary>
    /// The model reference class for PipeLineConstraintsDefinition references.
    /// </summary>
    internal class PipeLineConstraintsDefinitionReference : StoredModelReference<PipeLineConstraintsDefinition, AcsSePipeLineConstraintsDefinition>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PipeLineConstraintsDefinitionReference"/> class.
        /// </summary>
        internal PipeLineConstraintsDefinitionReference(BaseModel source, Func<AcsSePipeLineConstraintsDefinition> getter, Action<AcsSePipeLineConstraintsDefinition> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    
    #region PipeLineConstraintsDefinitionChild
    
    /// <summary>
    /// Contained single PipeLineConstraintsDefinition accessed through the parent's getter and
    /// setter. Only the base class distinguishes it from the matching Reference class.
    /// </summary>
    internal class PipeLineConstraintsDefinitionChild : ChildReference<PipeLineConstraintsDefinition, AcsSePipeLineConstraintsDefinition>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PipeLineConstraintsDefinitionChild"/> class.
        /// </summary>
        internal PipeLineConstraintsDefinitionChild(BaseModel source, Func<AcsSePipeLineConstraintsDefinition> getter, Action<AcsSePipeLineConstraintsDefinition> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    #region OrificeSizingList
    
    /// <summary>
    /// The model list class for OrificeSizing lists.
    /// </summary>
    internal class OrificeSizingList : ModelReferenceList<OrificeSizing, AcsSeOrificeSizing>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OrificeSizingList"/> class based on BaseModel.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="refArray">The ref array.</param>
        internal OrificeSizingList(BaseModel source, ReferenceArray<AcsNoId, AcsSeOrificeSizing> refArray)
            : base(source.ModelRegistry, refArray, source)
        {
        }

        /// <summary>
        /// Registry-level list of orifice sizings. The registry is passed as its own source,
        /// whereas the BaseModel overload takes the registry from the model.
        /// </summary>
        internal OrificeSizingList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeOrificeSizing> refArray)
            : base(modelRegistry, refArray, modelRegistry)
        {
        }

        #endregion
    }
    #endregion
    
    #region OrificeSizingChildren
    
    /// <summary>
    /// The model list class for OrificeSizing lists where they are containment owned by a parent.
    /// </summary>
    internal class OrificeSizingChildren : ChildList<OrificeSizing, AcsSeOrificeSizing>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OrificeSizingChildren"/> class.
        /// </summary>
        internal OrificeSizingChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeOrificeSizing> refArray)
            : base(source, refArray)
        {
        }

        #endregion
    }
    #endregion
    
    #region OrificeSizingReference
    
    /// <summary>
    /// The model reference class for OrificeSizing references.
    /// </summary>
    internal class OrificeSizingReference : StoredModelReference<OrificeSizing, AcsSeOrificeSizing>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OrificeSizingReference"/> class.
        /// </summary>
        internal OrificeSizingReference(BaseModel source, Func<AcsSeOrificeSizing> getter, Action<AcsSeOrificeSizing> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    
    #region OrificeSizingChild
    
    /// <summary>
    /// Single owned OrificeSizing through parent delegates, paired with OrificeSizingChildren. The
    /// ChildReference base marks containment.
    /// </summary>
    internal class OrificeSizingChild : ChildReference<OrificeSizing, AcsSeOrificeSizing>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OrificeSizingChild"/> class.
        /// </summary>
        internal OrificeSizingChild(BaseModel source, Func<AcsSeOrificeSizing> getter, Action<AcsSeOrificeSizing> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    #region KrMethodOrificeSizingList
    
    /// <summary>
    /// The model list class for KrMethodOrificeSizing lists.
    /// </summary>
    internal class KrMethodOrificeSizingList : ModelReferenceList<KrMethodOrificeSizing, AcsSeKrMethodOrificeSizing>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="KrMethodOrificeSizingList"/> class based on BaseModel.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="refArray">The ref array.</param>
        internal KrMethodOrificeSizingList(BaseModel source, ReferenceArray<AcsNoId, AcsSeKrMethodOrificeSizing> refArray)
            : base(source.ModelRegistry, refArray, source)
        {
        }

        /// <summary>
        /// Registry-owned overload for Kr-method orifice sizings, with the registry used as both
        /// registry and source.
        /// </summary>
        internal KrMethodOrificeSizingList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeKrMethodOrificeSizing> refArray)
            : base(modelRegistry, refArray, modelRegistry)
        {
        }

        #endregion
    }
    #endregion
    
    #region KrMethodOrificeSizingChildren
    
    /// <summary>
    /// The model list class for KrMethodOrificeSizing lists where they are containment owned by a parent.
    /// </summary>
    internal class KrMethodOrificeSizingChildren : ChildList<KrMethodOrificeSizing, AcsSeKrMethodOrificeSizing>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="KrMethodOrificeSizingChildren"/> class.
        /// </summary>
        internal KrMethodOrificeSizingChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeKrMethodOrificeSizing> refArray)
            : base(source, refArray)
        {
        }

        #endregion
    }
    #endregion
    
    #region KrMethodOrificeSizingReference
    
    /// <summary>
    /// The model reference class for KrMethodOrificeSizing references.
    /// </summary>
    internal class KrMethodOrificeSizingReference : StoredModelReference<KrMethodOrificeSizing, AcsSeKrMethodOrificeSizing>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="KrMethodOrificeSizingReference"/> class.
        /// </summary>
        internal KrMethodOrificeSizingReference(BaseModel source, Func<AcsSeKrMethodOrificeSizing> getter, Action<AcsSeKrMethodOrificeSizing> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    
    #region KrMethodOrificeSizingChild
    
    /// <summary>
    /// Contained single KrMethodOrificeSizing. It has the same delegate signature as
    /// KrMethodOrificeSizingReference and differs only in its base class.
    /// </summary>
    internal class KrMethodOrificeSizingChild : ChildReference<KrMethodOrificeSizing, AcsSeKrMethodOrificeSizing>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="KrMethodOrificeSizingChild"/> class.
        /// </summary>
        internal KrMethodOrificeSizingChild(BaseModel source, Func<AcsSeKrMethodOrificeSizing> getter, Action<AcsSeKrMethodOrificeSizing> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    #region PsvOrificeSizingList
    
    /// <summary>
    /// The model list class for PsvOrificeSizing lists.
    /// </summary>
    internal class PsvOrificeSizingList : ModelReferenceList<PsvOrificeSizing, AcsSePsvOrificeSizing>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PsvOrificeSizingList"/> class based on BaseModel.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="refArray">The ref array.</param>
        internal PsvOrificeSizingList(BaseModel source, ReferenceArray<AcsNoId, AcsSePsvOrificeSizing> refArray)
            : base(source.ModelRegistry, refArray, source)
        {
        }

        /// <summary>
        /// Registry-level constructor for PSV orifice sizings. No owning model is recorded; the
        /// registry itself is the source.
        /// </summary>
        internal PsvOrificeSizingList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSePsvOrificeSizing> refArray)
            : base(modelRegistry, refArray, modelRegistry)
        {
        }

        #endregion
    }
    #endregion
    
    #region PsvOrificeSizingChildren
    
    /// <summary>
    /// The model list class for PsvOrificeSizing lists where they are containment owned by a parent.
    /// </summary>
    internal class PsvOrificeSizingChildren : ChildList<PsvOrificeSizing, AcsSePsvOrificeSizing>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PsvOrificeSizingChildren"/> class.
        /// </summary>
        internal PsvOrificeSizingChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSePsvOrificeSizing> refArray)
            : base(source, refArray)
        {
        }

        #endregion
    }
    #endregion
    
    #region PsvOrificeSizingReference
    
    /// <summary>
    /// The model reference class for PsvOrificeSizing references.
    /// </summary>
    internal class PsvOrificeSizingReference : StoredModelReference<PsvOrificeSizing, AcsSePsvOrificeSizing>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PsvOrificeSizingReference"/> class.
        /// </summary>
        internal PsvOrificeSizingReference(BaseModel source, Func<AcsSePsvOrificeSizing> getter, Action<AcsSePsvOrificeSizing> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    
    #region PsvOrificeSizingChild
    
    /// <summary>
    /// Owned single PsvOrificeSizing read and written through the parent's delegates. It derives
    /// from ChildReference, whereas PsvOrificeSizingReference derives from StoredModelReference.
    /// </summary>
    internal class PsvOrificeSizingChild : ChildReference<PsvOrificeSizing, AcsSePsvOrificeSizing>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PsvOrificeSizingChild"/> class.
        /// </summary>
        internal PsvOrificeSizingChild(BaseModel source, Func<AcsSePsvOrificeSizing> getter, Action<AcsSePsvOrificeSizing> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    #region DirectIntegrationStepList
    
    /// <summary>
    /// The model list class for DirectIntegrationStep lists.
    /// </summary>
    internal class DirectIntegrationStepList : ModelReferenceList<DirectIntegrationStep, AcsSeDirectIntegrationStep>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectIntegrationStepList"/> class based on BaseModel.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="refArray">The ref array.</param>
        internal DirectIntegrationStepList(BaseModel source, ReferenceArray<AcsNoId, AcsSeDirectIntegrationStep> refArray)
            : base(source.ModelRegistry, refArray, source)
        {
        }

        /// <summary>
        /// Registry-owned list of direct integration steps, with the registry passed as both
        /// registry and source.
        /// </summary>
        internal DirectIntegrationStepList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeDirectIntegrationStep> refArray)
            : base(modelRegistry, refArray, modelRegistry)
        {
        }

        #endregion
    }
    #endregion
    
    #region DirectIntegrationStepChildren
    
    /// <summary>
    /// The model list class for DirectIntegrationStep lists where they are containment owned by a parent.
    /// </summary>
    internal class DirectIntegrationStepChildren : ChildList<DirectIntegrationStep, AcsSeDirectIntegrationStep>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectIntegrationStepChildren"/> class.
        /// </summary>
        internal DirectIntegrationStepChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeDirectIntegrationStep> refArray)
            : base(source, refArray)
        {
        }

        #endregion
    }
    #endregion
    
    #region DirectIntegrationStepReference
    
    /// <summary>
    /// The model reference class for DirectIntegrationStep references.
    /// </summary>
    internal class DirectIntegrationStepReference : StoredModelReference<DirectIntegrationStep, AcsSeDirectIntegrationStep>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectIntegrationStepReference"/> class.
        /// </summary>
        internal DirectIntegrationStepReference(BaseModel source, Func<AcsSeDirectIntegrationStep> getter, Action<AcsSeDirectIntegrationStep> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    
    #region DirectIntegrationStepChild
    
    /// <summary>
    /// Contained single DirectIntegrationStep, the one-item companion of
    /// DirectIntegrationStepChildren. Only the base class separates it from the Reference class.
    /// </summary>
    internal class DirectIntegrationStepChild : ChildReference<DirectIntegrationStep, AcsSeDirectIntegrationStep>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectIntegrationStepChild"/> class.
        /// </summary>
        internal DirectIntegrationStepChild(BaseModel source, Func<AcsSeDirectIntegrationStep> getter, Action<AcsSeDirectIntegrationStep> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    #region PipeDiameterList
    
    /// <summary>
    /// The model list class for PipeDiameter lists.
    /// </summary>
    internal class PipeDiameterList : ModelReferenceList<PipeDiameter, AcsSePipeDiameter>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PipeDiameterList"/> class based on BaseModel.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="refArray">The ref array.</param>
        internal PipeDiameterList(BaseModel source, ReferenceArray<AcsNoId, AcsSePipeDiameter> refArray)
            : base(source.ModelRegistry, refArray, source)
        {
        }

        /// <summary>
        /// Registry-level overload for pipe diameters. The registry is used as the source, so the
        /// list has no parent model.
        /// </summary>
        internal PipeDiameterList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSePipeDiameter> refArray)
            : base(modelRegistry, refArray, modelRegistry)
        {
        }

        #endregion
    }
    #endregion
    
    #region PipeDiameterChildren
    
    /// <summary>
    /// The model list class for PipeDiameter lists where they are containment owned by a parent.
    /// </summary>
    internal class PipeDiameterChildren : ChildList<PipeDiameter, AcsSePipeDiameter>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PipeDiameterChildren"/> class.
        /// </summary>
        internal PipeDiameterChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSePipeDiameter> refArray)
            : base(source, refArray)
        {
        }

        #endregion
    }
    #endregion
    
    #region PipeDiameterReference
    
    /// <summary>
    /// The model reference class for PipeDiameter references.
    /// </summary>
    internal class PipeDiameterReference : StoredModelReference<PipeDiameter, AcsSePipeDiameter>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PipeDiameterReference"/> class.
        /// </summary>
        internal PipeDiameterReference(BaseModel source, Func<AcsSePipeDiameter> getter, Action<AcsSePipeDiameter> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    
    #region PipeDiameterChild
    
    /// <summary>
    /// Owned single PipeDiameter accessed through delegates on the parent. The ChildReference base
    /// marks it as contained.
    /// </summary>
    internal class PipeDiameterChild : ChildReference<PipeDiameter, AcsSePipeDiameter>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PipeDiameterChild"/> class.
        /// </summary>
        internal PipeDiameterChild(BaseModel source, Func<AcsSePipeDiameter> getter, Action<AcsSePipeDiameter> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    #region PipeFittingTemplateList
    
    /// <summary>
    /// The model list class for PipeFittingTemplate lists.
    /// </summary>
    internal class PipeFittingTemplateList : ModelReferenceList<PipeFittingTemplate, AcsSePipeFittingTemplate>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PipeFittingTemplateList"/> class based on BaseModel.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="refArray">The ref array.</param>
        internal PipeFittingTemplateList(BaseModel source, ReferenceArray<AcsNoId, AcsSePipeFittingTemplate> refArray)
            : base(source.ModelRegistry, refArray, source)
        {
        }

        /// <summary>
        /// Registry-owned list of pipe fitting templates, with the registry passed twice, as
        /// registry and as source.
        /// </summary>
        internal PipeFittingTemplateList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSePipeFittingTemplate> refArray)
            : base(modelRegistry, refArray, modelRegistry)
        {
        }

        #endregion
    }
    #endregion
    
    #region PipeFittingTemplateChildren
    
    /// <summary>
    /// The model list class for PipeFittingTemplate lists where they are containment owned by a parent.
    /// </summary>
    internal class PipeFittingTemplateChildren : ChildList<PipeFittingTemplate, AcsSePipeFittingTemplate>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PipeFittingTemplateChildren"/> class.
        /// </summary>
        internal PipeFittingTemplateChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSePipeFittingTemplate> refArray)
            : base(source, refArray)
        {
        }

        #endregion
    }
    #endregion
    
    #region PipeFittingTemplateReference
    
    /// <summary>
    /// The model reference class for PipeFittingTemplate references.
    /// </summary>
    internal class PipeFittingTemplateReference : StoredModelReference<PipeFittingTemplate, AcsSePipeFittingTemplate>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PipeFittingTemplateReference"/> class.
        /// </summary>
        internal PipeFittingTemplateReference(BaseModel source, Func<AcsSePipeFittingTemplate> getter, Action<AcsSePipeFittingTemplate> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    
    #region PipeFittingTemplateChild
    
    /// <summary>
    /// Contained single PipeFittingTemplate, paired with PipeFittingTemplateChildren. It takes the
    /// same delegates as the Reference class, and its base class decides ownership.
    /// </summary>
    internal class PipeFittingTemplateChild : ChildReference<PipeFittingTemplate, AcsSePipeFittingTemplate>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PipeFittingTemplateChild"/> class.
        /// </summary>
        internal PipeFittingTemplateChild(BaseModel source, Func<AcsSePipeFittingTemplate> getter, Action<AcsSePipeFittingTemplate> setter)
            : base(source, getter, setter)
        {
        }

        #endregion
    }
    #endregion
    
    #region PipeElementList
    
    /// <summary>
    /// The model list class for PipeElement lists.
    /// </summary>
    internal class PipeElementList : ModelReferenceList<PipeElement, AcsSePipeElement>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PipeElementList"/> class based on BaseModel.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="refArray">The ref array.</param>
        internal PipeElementList(BaseModel source, ReferenceArray<AcsNoId, AcsSePipeElement> refArray)
            : base(source.ModelRegistry, refArray, source)
        {
        }

        /// <summary>
        /// Registry-level overload for pipe elements. The registry serves as both registry and
        /// source, whereas the BaseModel overload records the calling model and reads its registry.
        /// </summary>
        internal PipeElementList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSePipeElement> refArray)
            : base(modelRegistry, refArray, modelRegistry)
        {
        }

        #endregion
    }
    #endregion
}
#pragma warning restore 162, 108
#pragma warning restore 162, 108
