/*
 * Query with Top and Skip paging values, answered with a sequence of ProfessorDto.
 */
using Solribex.Framework.Aplicacao.Messaging;

namespace Solribex.Cursos.Mensagem.Professores;

public record ProfessorQueryGetMany(int Top, int Skip) : Query<IEnumerable<ProfessorDto>>;
