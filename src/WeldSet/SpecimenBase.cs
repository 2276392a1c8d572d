using System.Collections.Generic;
using System.Windows.Media.Media3D;

namespace WeldSet
{
    /// <summary>
    /// The specimen under test; the host program hands it in.
    /// </summary>
    public abstract class SpecimenBase
    {
        /// <summary>
        /// The specimen's faces, three points each.
        /// </summary>
        public abstract List<List<Vector3D>> GetmyPlaneData();
    }
}
