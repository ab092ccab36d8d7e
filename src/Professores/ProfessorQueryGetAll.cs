/*
 * Query with no parameters, answered with a sequence of ProfessorDto.
 */
using Solribex.Framework.Aplicacao.Messaging;

namespace Solribex.Cursos.Mensagem.Professores;


public record ProfessorQueryGetAll: Query<IEnumerable<ProfessorDto>>;
