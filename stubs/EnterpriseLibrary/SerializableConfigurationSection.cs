// Stand-in for Enterprise Library Common (Microsoft.Practices.EnterpriseLibrary.Common.Configuration):
// SerializableConfigurationSection, a plain configuration section base (read and saved by System.Configuration).
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
  public class SerializableConfigurationSection : ConfigurationSection { }
}
