// Stand-in for DevExpress.XtraBars.Docking's dock manager: holds its form; panels dock as plain controls do.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager()
        {
        }

        public DockManager(IContainer container)
        {
            container.Add(this);
        }

        public ContainerControl Form { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
