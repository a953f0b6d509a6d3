// Stand-in for the connection interface of the ZenrorioComDatabase COM library, which is not
// shipped with this project. Only the type is used, as a parameter of
// _cptTimeSurveyDets.Initialize; no member of it is called.
namespace ZenrorioComDatabase
{
    public interface xnConnection
    {
    }
}
