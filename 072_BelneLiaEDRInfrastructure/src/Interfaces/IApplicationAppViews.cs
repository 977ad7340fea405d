namespace BelneLia.EDR.Infrastructure.Interfaces
{
    /// <summary>
    /// One view provider per design application; each views module registers its own, and
    /// AppViewsHelper resolves the one that matches an application's name.
    /// </summary>
    public interface IAcolAppViews : IEDRAppViews { }
    public interface IEnseaAppViews : IEDRAppViews { }
    public interface IFireAppViews : IEDRAppViews { }
    public interface IPlateAppViews : IEDRAppViews { }
    public interface IPlateFinAppViews : IEDRAppViews { }
    public interface IPropsAppViews : IEDRAppViews { }
    public interface ITascAppViews : IEDRAppViews { }
    public interface ITeamsAppViews : IEDRAppViews { }
    public interface ITeamscAppViews : IEDRAppViews { }
}
