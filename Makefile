test:
	dotnet test tests/GsmConfigurator.Tests

.PHONY: test
