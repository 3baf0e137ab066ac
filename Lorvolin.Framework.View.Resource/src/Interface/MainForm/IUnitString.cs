/*
 * Declares read-only unit text that an implementer supplies through named getters or through
 * GetString by id. M, Mm, Ms, MA and MV differ only in letters and case, so callers must pick the
 * exact member.
 */
namespace Lorvolin.Framework.View.Resource.Interface.MainForm
{
    public interface IUnitString : IXMLResource
    {
        string GetString(string id);

        #region "Lebel"
        /// <summary>
        /// NONE and Nothing are distinct members, and each may return its own text.
        /// </summary>
        string NONE { get; }
        string Nothing { get; }
        string Times { get; }
        string Km { get;}
        string M { get;}        
        string Percent { get;}
        string KmPerHour { get; }
        string Torque { get; }
        string Ms { get;}
        string Mm { get;}
        string Temperature { get;}
        string TemperatureF { get; }
        string MAh { get;}
        string MV { get; }
        string Months { get;}
        string Hour { get;}
        string Second { get;}
        string Minute { get;}
        string Mile{ get;}
        string Mph { get;}
        string MA { get; }     
        string Rpm { get; }
        string MWh { get; }
        string Nm { get; }
        #endregion 
     
    }
}
