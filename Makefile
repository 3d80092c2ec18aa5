src/bin/Program.dll: $(shell find src -name '*.cs')
	mkdir -p src/bin
	mcs -t:library -out:$@ -r:System.Web -r:System.Configuration -r:System.Data -r:Mono.Data.Sqlite $^

src/App_Data/Program.sqlite: src/App_Data/Program.sql
	rm -f $@
	sqlite3 $@ < $<

run: src/bin/Program.dll src/App_Data/Program.sqlite
	fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & \
	trap 'kill $$!' EXIT; nginx -p . -c nginx.conf

test: src/bin/Program.dll
	tests/run

.PHONY: run test
