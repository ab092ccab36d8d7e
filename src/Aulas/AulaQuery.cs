/*
 * Immutable query records that ask for AulaDto results: one by Id, a set bounded by Top and Skip,
 * all of them, or those for an IdProfessor.
 */
using Solribex.Framework.Aplicacao.Messaging;

namespace Solribex.Cursos.Mensagem.Aulas;

public record AulaQueryGetByID(int Id) : Query<AulaDto>;

public record AulaQueryGetMany(int Top, int Skip) : Query<IEnumerable<AulaDto>>;

public record AulaQueryGetAll() : Query<IEnumerable<AulaDto>>;

public record AulaQueryGetByProfessor(int IdProfessor) : Query<IEnumerable<AulaDto>>;
