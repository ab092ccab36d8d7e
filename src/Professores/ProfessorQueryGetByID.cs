/*
 * Query for one professor by Id, answered with a single ProfessorDto.
 */
using Solribex.Framework.Aplicacao.Messaging;

namespace Solribex.Cursos.Mensagem.Professores;

public record ProfessorQueryGetByID(int Id) : Query<ProfessorDto>;
