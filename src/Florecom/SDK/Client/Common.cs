/*
 * An empty internal class with only a public parameterless constructor.
 */
using System.Security.Principal;

namespace Florecom.SDK.Client
{
    class Common
    {
        public Common()
        {
        }
    }
}
