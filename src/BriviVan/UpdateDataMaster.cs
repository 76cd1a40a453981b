/*
 * Declares an empty class whose only member is a do-nothing constructor.
 */
using System.Windows.Forms;

namespace BriviVan
{
    class UpdateDataMaster
    {

        public UpdateDataMaster()
        {
        }

    }
}
