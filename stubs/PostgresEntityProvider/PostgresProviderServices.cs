// Stand-in for an Entity Framework store provider for PostgreSQL: its services and manifest, with
// the store types that CarTrackrDbModel.ssdl uses.
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.IO;
using System.Xml;
using Npgsql;

namespace PostgresEntityProvider
{
    public sealed class PostgresProviderServices : DbProviderServices
    {
        internal static readonly PostgresProviderServices Instance = new PostgresProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand command = NpgsqlFactory.Instance.CreateCommand();
            command.CommandText = new SqlGenerator(command).Generate(commandTree);
            return CreateCommandDefinition(command);
        }

        /// <summary>
        /// Gives "15" whatever server the connection reaches; a full provider reads the token from
        /// the connected server's version.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new PostgresProviderManifest();
        }
    }

    internal sealed class PostgresProviderManifest : DbXmlEnabledProviderManifest
    {
        private const string StringFacets = "<FacetDescriptions>" +
            "<MaxLength Minimum='1' Maximum='1073741823' DefaultValue='1073741823' Constant='false'/>" +
            "<Unicode DefaultValue='true' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions>";

        private const string Manifest =
            "<ProviderManifest Namespace='PostgreSQL' xmlns='http://schemas.microsoft.com/ado/2006/04/edm/providermanifest'><Types>" +
            "<Type Name='uuid' PrimitiveTypeKind='Guid'/>" +
            "<Type Name='bool' PrimitiveTypeKind='Boolean'/>" +
            "<Type Name='numeric' PrimitiveTypeKind='Decimal'><FacetDescriptions>" +
            "<Precision Minimum='1' Maximum='28' DefaultValue='28' Constant='false'/>" +
            "<Scale Minimum='0' Maximum='28' DefaultValue='14' Constant='false'/></FacetDescriptions></Type>" +
            "<Type Name='varchar' PrimitiveTypeKind='String'>" + StringFacets + "</Type>" +
            "<Type Name='text' PrimitiveTypeKind='String'>" + StringFacets + "</Type>" +
            "<Type Name='timestamp' PrimitiveTypeKind='DateTime'><FacetDescriptions>" +
            "<Precision Minimum='0' Maximum='6' DefaultValue='6' Constant='false'/></FacetDescriptions></Type>" +
            "</Types></ProviderManifest>";

        public PostgresProviderManifest() : base(XmlReader.Create(new StringReader(Manifest)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            // The store type's facets, such as MaxLength or Precision, are dropped and the EDM
            // type gets default facets, where a full provider carries them over.
            return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
        }

        /// <summary>
        /// The repository's calls never ask for it.
        /// </summary>
        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            throw new NotSupportedException(edmType.EdmType.Name);
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new NotSupportedException(informationType);
        }
    }
}
