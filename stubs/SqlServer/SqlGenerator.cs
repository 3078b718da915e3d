// Stands in for SQL Server: writes the query command trees that Entity Framework hands its provider as SQLite SQL.
namespace SqlServer
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Globalization;
    using System.Linq;

    public static class SqlGenerator
    {
        private static readonly Dictionary<DbExpressionKind, string> Comparisons = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, "=" },
            { DbExpressionKind.NotEquals, "<>" },
            { DbExpressionKind.LessThan, "<" },
            { DbExpressionKind.LessThanOrEquals, "<=" },
            { DbExpressionKind.GreaterThan, ">" },
            { DbExpressionKind.GreaterThanOrEquals, ">=" }
        };

        /// <summary>
        /// Only scan, filter, project, sort and limit trees become SQL, and any other kind throws
        /// NotSupportedException, whereas the SQL Server provider handles far more.
        /// </summary>
        public static string Select(DbExpression expression)
        {
            switch (expression)
            {
                case DbScanExpression scan:
                    return "SELECT * FROM " + Table(scan);
                case DbFilterExpression filter:
                    return $"SELECT * FROM {From(filter.Input)} WHERE {Sql(filter.Predicate)}";
                case DbProjectExpression project:
                    var row = (DbNewInstanceExpression)project.Projection;
                    var columns = ((RowType)row.ResultType.EdmType).Properties.Select((p, i) => $"{Sql(row.Arguments[i])} AS {Quote(p.Name)}");
                    return $"SELECT {string.Join(", ", columns)} FROM {From(project.Input)}";
                case DbSortExpression sort:
                    var keys = sort.SortOrder.Select(k => Sql(k.Expression) + (k.Ascending ? " ASC" : " DESC"));
                    return $"SELECT * FROM {From(sort.Input)} ORDER BY {string.Join(", ", keys)}";
                case DbLimitExpression limit:
                    // Uses SQLite's LIMIT where the SQL Server provider emits TOP.
                    return $"SELECT * FROM ({Select(limit.Argument)}) LIMIT {Sql(limit.Limit)}";
            }

            throw new NotSupportedException(expression.ExpressionKind.ToString());
        }

        private static string Sql(DbExpression expression)
        {
            switch (expression)
            {
                case DbPropertyExpression property:
                    return Sql(property.Instance) + "." + Quote(property.Property.Name);
                case DbVariableReferenceExpression variable:
                    return Quote(variable.VariableName);
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbConstantExpression constant when constant.Value is string text:
                    return "'" + text.Replace("'", "''") + "'";
                case DbConstantExpression constant when constant.Value is bool flag:
                    return flag ? "1" : "0";
                case DbConstantExpression constant:
                    return Convert.ToString(constant.Value, CultureInfo.InvariantCulture);
                case DbComparisonExpression comparison:
                    return $"({Sql(comparison.Left)} {Comparisons[comparison.ExpressionKind]} {Sql(comparison.Right)})";
                case DbAndExpression and:
                    return $"({Sql(and.Left)} AND {Sql(and.Right)})";
                case DbOrExpression or:
                    return $"({Sql(or.Left)} OR {Sql(or.Right)})";
                case DbNotExpression not:
                    return $"(NOT {Sql(not.Argument)})";
                case DbIsNullExpression isNull:
                    return $"({Sql(isNull.Argument)} IS NULL)";
                case DbNullExpression _:
                    return "NULL";
                // Casts are dropped, leaving SQLite's own typing, where the SQL Server provider
                // writes CAST.
                case DbCastExpression cast:
                    return Sql(cast.Argument);
            }

            throw new NotSupportedException(expression.ExpressionKind.ToString());
        }

        private static string From(DbExpressionBinding binding)
        {
            var source = binding.Expression is DbScanExpression scan ? Table(scan) : "(" + Select(binding.Expression) + ")";

            return source + " AS " + Quote(binding.VariableName);
        }

        private static string Table(DbScanExpression scan)
        {
            return Quote(scan.Target.Table ?? scan.Target.Name);
        }

        /// <summary>
        /// Uses double quotes where the SQL Server provider uses square brackets.
        /// </summary>
        private static string Quote(string name)
        {
            return "\"" + name + "\"";
        }
    }
}
