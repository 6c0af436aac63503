// Stand-in for an Entity Framework store provider for PostgreSQL, which no served package has for
// this Entity Framework (System.Data.Entity): the provider factory. Connections, commands and
// parameters are Npgsql's.
using System;
using System.Data.Common;
using System.Reflection;
using Npgsql;

namespace PostgresEntityProvider
{
    public sealed class PostgresProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly PostgresProviderFactory Instance = new PostgresProviderFactory();

        /// <summary>
        /// Mono's System.Data.Entity is built without the XML schemas that the model files are
        /// checked against; EntityFramework.dll holds the same resources under the same names.
        /// </summary>
        static PostgresProviderFactory()
        {
            AppDomain.CurrentDomain.ResourceResolve += delegate(object sender, ResolveEventArgs args)
            {
                return args.Name.StartsWith("System.Data.Resources.")
                    ? Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
                    : null;
            };
        }

        public override DbConnection CreateConnection()
        {
            return NpgsqlFactory.Instance.CreateConnection();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? PostgresProviderServices.Instance : null;
        }
    }
}
