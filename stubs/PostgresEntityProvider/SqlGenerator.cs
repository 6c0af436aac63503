// Stand-in for an Entity Framework store provider for PostgreSQL: SQL for the command trees that
// the data layer's repository produces, and no other. Every value goes in as a parameter.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;

namespace PostgresEntityProvider
{
    /// <summary>
    /// Each relational expression becomes a SELECT with the columns of its rows, and each binding a
    /// subquery under the binding's variable name.
    /// </summary>
    internal sealed class SqlGenerator
    {
        private readonly DbCommand command;

        public SqlGenerator(DbCommand command)
        {
            this.command = command;
        }

        public string Generate(DbCommandTree tree)
        {
            foreach (KeyValuePair<string, TypeUsage> parameter in tree.Parameters)
            {
                AddParameter(parameter.Key, null);
            }
            if (tree is DbQueryCommandTree)
            {
                return Relation(((DbQueryCommandTree)tree).Query);
            }
            if (tree is DbInsertCommandTree)
            {
                DbInsertCommandTree insert = (DbInsertCommandTree)tree;
                List<string> columns = new List<string>();
                List<string> values = new List<string>();
                foreach (DbSetClause clause in insert.SetClauses)
                {
                    columns.Add(Quote(((DbPropertyExpression)clause.Property).Property.Name));
                    values.Add(Scalar(clause.Value));
                }
                // insert.Returning is not read, so store-generated values never come back; a full
                // provider appends a RETURNING clause for them.
                return "INSERT INTO " + Table(insert.Target) + " (" + String.Join(", ", columns) + ") VALUES (" + String.Join(", ", values) + ")";
            }
            if (tree is DbUpdateCommandTree)
            {
                DbUpdateCommandTree update = (DbUpdateCommandTree)tree;
                List<string> sets = new List<string>();
                foreach (DbSetClause clause in update.SetClauses)
                {
                    sets.Add(Quote(((DbPropertyExpression)clause.Property).Property.Name) + " = " + Scalar(clause.Value));
                }
                return "UPDATE " + Table(update.Target) + " SET " + String.Join(", ", sets) + " WHERE " + Scalar(update.Predicate);
            }
            DbDeleteCommandTree delete = (DbDeleteCommandTree)tree;
            return "DELETE FROM " + Table(delete.Target) + " WHERE " + Scalar(delete.Predicate);
        }

        private string Relation(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return "SELECT * FROM " + Quote(((DbScanExpression)expression).Target.Name);
                case DbExpressionKind.Filter:
                    DbFilterExpression filter = (DbFilterExpression)expression;
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Scalar(filter.Predicate);
                case DbExpressionKind.Project:
                    DbProjectExpression project = (DbProjectExpression)expression;
                    return "SELECT " + Columns((DbNewInstanceExpression)project.Projection) + " FROM " + From(project.Input);
                case DbExpressionKind.Sort:
                    DbSortExpression sort = (DbSortExpression)expression;
                    List<string> keys = new List<string>();
                    foreach (DbSortClause clause in sort.SortOrder)
                    {
                        keys.Add(Scalar(clause.Expression) + (clause.Ascending ? " ASC" : " DESC"));
                    }
                    return "SELECT * FROM " + From(sort.Input) + " ORDER BY " + String.Join(", ", keys);
                case DbExpressionKind.Limit:
                    DbLimitExpression limit = (DbLimitExpression)expression;
                    return Relation(limit.Argument) + " LIMIT " + Scalar(limit.Limit);
            }
            throw new NotSupportedException(expression.ExpressionKind.ToString());
        }

        private string From(DbExpressionBinding binding)
        {
            return "(" + Relation(binding.Expression) + ") AS " + Quote(binding.VariableName);
        }

        private string Columns(DbNewInstanceExpression row)
        {
            IList<EdmProperty> properties = ((RowType)row.ResultType.EdmType).Properties;
            List<string> columns = new List<string>();
            for (int i = 0; i < properties.Count; i++)
            {
                columns.Add(Scalar(row.Arguments[i]) + " AS " + Quote(properties[i].Name));
            }
            return String.Join(", ", columns);
        }

        private string Scalar(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    DbPropertyExpression property = (DbPropertyExpression)expression;
                    return Quote(((DbVariableReferenceExpression)property.Instance).VariableName) + "." + Quote(property.Property.Name);
                case DbExpressionKind.Constant:
                    return "@" + AddParameter("p" + command.Parameters.Count, ((DbConstantExpression)expression).Value);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)expression).ParameterName;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.And:
                    return Binary((DbBinaryExpression)expression, " AND ");
                case DbExpressionKind.Equals:
                    return Binary((DbBinaryExpression)expression, " = ");
            }
            // Comparisons other than equality, OR, NOT, IS NULL, LIKE and function calls throw
            // here, where a full provider translates them into SQL.
            throw new NotSupportedException(expression.ExpressionKind.ToString());
        }

        private string Binary(DbBinaryExpression expression, string op)
        {
            return "(" + Scalar(expression.Left) + op + Scalar(expression.Right) + ")";
        }

        private string Table(DbExpressionBinding target)
        {
            return Quote(((DbScanExpression)target.Expression).Target.Name) + " AS " + Quote(target.VariableName);
        }

        private string AddParameter(string name, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            command.Parameters.Add(parameter);
            return name;
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
