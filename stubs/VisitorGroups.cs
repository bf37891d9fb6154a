// Stand-in for the CMS's visitor group API: called members only.
using System.Security.Principal;
using System.Web;

namespace EPiServer.Personalization.VisitorGroups
{
    public interface ICriterionModel
    {
        ICriterionModel Copy();
    }

    public abstract class CriterionModelBase : ICriterionModel
    {
        public abstract ICriterionModel Copy();

        protected ICriterionModel ShallowCopy() => (ICriterionModel)MemberwiseClone();
    }

    public abstract class CriterionBase<T> where T : ICriterionModel
    {
        public T Model { get; set; }

        public abstract bool IsMatch(IPrincipal principal, HttpContextBase httpContext);
    }
}
