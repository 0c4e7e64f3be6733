/*
 * EF Core context for beams and their extra-property definitions. Each beam's ExtraProperties
 * dictionary is stored as one required JSON text column, and each definition is keyed by its Field
 * name.
 */
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Zalvotia.Ics.BeamManagement.Infos;

namespace Zalvotia.Ics.BeamManagement.EntityFrameworkCore;

/// <summary>
/// The host picks the database provider when it registers this context.
/// </summary>
public class BeamManagementDbContext : DbContext
{
    public DbSet<BeamInfo> BeamInfos { get; set; }
    public DbSet<BeamInfoExtraPropertie> BeamInfoExtraProperties { get; set; }

    public BeamManagementDbContext(DbContextOptions<BeamManagementDbContext> options) : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // With default options, values come back as JsonElement rather than as numbers or strings;
        // a stored 32.6, for example, is read as a JsonElement of kind Number.
        modelBuilder.Entity<BeamInfo>().Property(beam => beam.ExtraProperties).IsRequired().HasConversion(
            properties => JsonSerializer.Serialize(properties, (JsonSerializerOptions)null),
            json => JsonSerializer.Deserialize<ExtraPropertyDictionary>(json, (JsonSerializerOptions)null));
        // With Field as the key, two definitions with the same field name cannot both be stored.
        modelBuilder.Entity<BeamInfoExtraPropertie>().HasKey(propertie => propertie.Field);
    }
}
